/*
 * Opaque block of 0x308 bytes (776), marked as holding an unmanaged buffer.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x308), UnsafeValueType]
	internal struct IfcBaseDistributionControlElement
	{
	}
}
