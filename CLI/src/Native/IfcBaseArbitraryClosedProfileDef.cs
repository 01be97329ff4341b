/*
 * Opaque block with no fields; the layout fixes its size at 0xa8, which is 168 bytes.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0xa8)]
	internal struct IfcBaseArbitraryClosedProfileDef
	{
	}
}
