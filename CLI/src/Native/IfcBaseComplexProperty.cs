/*
 * Opaque block with no managed fields and a fixed size of 0x70, which is 112 bytes.
 */
namespace Native
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x70)]
	internal struct IfcBaseComplexProperty
	{
	}
}
