/*
 * Opaque block with no managed fields and a fixed size of 0x50, which is 80 bytes.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x50)]
	internal struct IfcBaseCircleHollowProfileDef
	{
	}
}
