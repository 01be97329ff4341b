/*
 * Opaque block of 0xd8 bytes (216), marked as holding an unmanaged buffer.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0xd8), UnsafeValueType]
	internal struct IfcBaseElementQuantity
	{
	}
}
