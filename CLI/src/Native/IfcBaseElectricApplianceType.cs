/*
 * Opaque block of 0x148 bytes (328), flagged as an unsafe value type.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[UnsafeValueType, StructLayout(LayoutKind.Sequential, Size=0x148)]
	internal struct IfcBaseElectricApplianceType
	{
	}
}
