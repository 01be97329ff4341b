/*
 * Opaque 80-byte block, the same size as the hollow circle profile block.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x50)]
	internal struct IfcBaseCircleProfileDef
	{
	}
}
