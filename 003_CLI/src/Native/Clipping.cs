namespace Native
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Opaque 24-byte block; changing Size breaks arrays and embedding offsets.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size=24)]
	internal struct Clipping
	{
	}
}
