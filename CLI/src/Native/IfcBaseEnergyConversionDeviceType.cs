/*
 * Opaque 168-byte (0xa8) block, marked as holding an unmanaged buffer that could overflow.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0xa8), UnsafeValueType]
	internal struct IfcBaseEnergyConversionDeviceType
	{
	}
}
