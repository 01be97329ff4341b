/*
 * Opaque 176-byte (0xb0) block with no managed fields.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0xb0)]
	internal struct IfcBaseDerivedUnit
	{
	}
}
