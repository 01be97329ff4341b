/*
 * Opaque block with no managed fields that reserves a fixed 120 bytes.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=120)]
	internal struct IfcBaseAxis2Placement2D
	{
	}
}
