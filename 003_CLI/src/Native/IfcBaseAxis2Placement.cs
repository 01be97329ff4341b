namespace Native
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Opaque 120 bytes, equal to the 2D and 3D placements.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size=120)]
	internal struct IfcBaseAxis2Placement
	{
	}
}
