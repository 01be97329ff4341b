namespace Native
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Public, unlike its siblings; opaque 120 bytes sized to native.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size=120)]
	public struct IfcBaseAxis2Placement3D
	{
	}
}
