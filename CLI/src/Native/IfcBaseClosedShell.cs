/*
 * Opaque block with no managed fields and a fixed size of 0x68, which is 104 bytes.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x68)]
	internal struct IfcBaseClosedShell
	{
	}
}
