/*
 * Opaque 256-byte block, flagged as holding an unmanaged buffer that could overflow.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=0x100), UnsafeValueType]
	internal struct IfcBaseAlarmType
	{
	}
}
