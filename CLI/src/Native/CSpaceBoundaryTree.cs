/*
 * Opaque block with no managed fields that reserves exactly 24 bytes of sequential storage.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=24)]
	internal struct CSpaceBoundaryTree
	{
	}
}
