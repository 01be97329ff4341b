/*
 * Opaque 88-byte (0x58) block with no managed fields.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x58)]
	internal struct IfcBaseConversionBasedUnit
	{
	}
}
