/*
 * Opaque 288-byte (0x120) block, flagged as an unsafe value type.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x120), UnsafeValueType]
	internal struct IfcBaseElectricalCircuit
	{
	}
}
