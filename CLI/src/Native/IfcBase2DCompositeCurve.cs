/*
 * Opaque block with no fields; the layout fixes its size at 0x98, which is 152 bytes.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x98)]
	internal struct IfcBase2DCompositeCurve
	{
	}
}
