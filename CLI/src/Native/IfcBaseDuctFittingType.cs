/*
 * Opaque block of 0x110 bytes (272), marked as holding an unmanaged buffer.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[UnsafeValueType, StructLayout(LayoutKind.Sequential, Size=0x110)]
	internal struct IfcBaseDuctFittingType
	{
	}
}
