namespace Native
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Opaque 104 bytes, same size as the direction record.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size=104)]
	internal struct IfcBaseCartesianPoint
	{
	}
}
