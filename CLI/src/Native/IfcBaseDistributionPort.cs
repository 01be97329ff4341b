/*
 * Opaque 576-byte (0x240) block, marked as holding an unmanaged buffer.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x240), UnsafeValueType]
	internal struct IfcBaseDistributionPort
	{
	}
}
