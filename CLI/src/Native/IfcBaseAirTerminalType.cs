/*
 * Opaque 280-byte block with no fields, marked as holding a fixed unmanaged buffer.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=280), UnsafeValueType]
	internal struct IfcBaseAirTerminalType
	{
	}
}
