/*
 * Opaque 200-byte block, marked as holding an unmanaged buffer that could overflow.
 */
namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Size=200), UnsafeValueType]
	internal struct IfcBaseClassification
	{
	}
}
