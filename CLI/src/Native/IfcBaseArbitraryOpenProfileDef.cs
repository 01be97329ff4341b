/*
 * Opaque block with no managed fields and a fixed size of 0x40, which is 64 bytes.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x40)]
	internal struct IfcBaseArbitraryOpenProfileDef
	{
	}
}
