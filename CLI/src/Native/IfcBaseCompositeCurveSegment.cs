/*
 * Opaque block with no managed fields and a fixed size of 0x48, which is 72 bytes.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x48)]
	internal struct IfcBaseCompositeCurveSegment
	{
	}
}
