namespace Native
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Opaque 160 bytes; size must match the native record.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size=160)]
	internal struct IfcBaseConnectionSurfaceGeometry
	{
	}
}
