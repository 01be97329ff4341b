/*
 * Opaque 104-byte block, declared public unlike the internal blocks around it.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=104)]
	public struct IfcBaseDirection
	{
	}
}
