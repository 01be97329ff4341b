/*
 * Opaque block with no managed fields that reserves a fixed 160 bytes.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=160)]
	internal struct IfcBaseCompositeCurve
	{
	}
}
