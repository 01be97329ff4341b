/*
 * Opaque block of 0xb0 bytes (176), flagged as an unsafe value type.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[UnsafeValueType, StructLayout(LayoutKind.Sequential, Size=0xb0)]
	internal struct IfcBaseBoilerType
	{
	}
}
