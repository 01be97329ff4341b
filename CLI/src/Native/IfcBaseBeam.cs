/*
 * Opaque block of 0x248 bytes (584), marked as holding an unmanaged buffer.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x248), UnsafeValueType]
	internal struct IfcBaseBeam
	{
	}
}
