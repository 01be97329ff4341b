/*
 * Opaque 168-byte block, the same size as the closed profile definition block.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0xa8)]
	internal struct IfcBaseArbitraryProfileDefWithVoids
	{
	}
}
