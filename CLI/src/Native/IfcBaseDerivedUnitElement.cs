/*
 * Opaque block with no managed fields that reserves a fixed 80 bytes.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=80)]
	internal struct IfcBaseDerivedUnitElement
	{
	}
}
