/*
 * Opaque block of 0x310 bytes (784), flagged as an unsafe value type.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x310), UnsafeValueType]
	internal struct IfcBaseEnergyConversionDevice
	{
	}
}
