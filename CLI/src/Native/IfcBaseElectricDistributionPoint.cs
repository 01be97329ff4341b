/*
 * Opaque block of 0x318 bytes (792), marked as holding an unmanaged buffer.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[UnsafeValueType, StructLayout(LayoutKind.Sequential, Size=0x318)]
	internal struct IfcBaseElectricDistributionPoint
	{
	}
}
