/*
 * Opaque block of 0x108 bytes (264), marked as an unsafe value type.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x108), UnsafeValueType]
	internal struct IfcBaseCableCarrierSegmentType
	{
	}
}
