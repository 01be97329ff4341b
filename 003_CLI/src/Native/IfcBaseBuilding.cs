namespace Native
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Public; 0x2c8 (712) bytes, opaque, flagged with UnsafeValueType.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size=0x2c8), UnsafeValueType]
	public struct IfcBaseBuilding
	{
	}
}
