namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// 0x268 (616) bytes, opaque; size must equal the native record.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size=0x268), UnsafeValueType]
	internal struct IfcBaseBuildingStorey
	{
	}
}
