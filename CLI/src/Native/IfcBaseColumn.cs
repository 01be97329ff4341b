/*
 * Opaque 584-byte block, the same size as the beam block, marked as holding an unmanaged buffer.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[UnsafeValueType, StructLayout(LayoutKind.Sequential, Size=0x248)]
	internal struct IfcBaseColumn
	{
	}
}
