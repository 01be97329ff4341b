namespace Calc
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Opaque 0x1a0 (416) byte block; size must match the native record exactly.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size=0x1a0)]
	internal struct TriangleNet
	{
	}
}
