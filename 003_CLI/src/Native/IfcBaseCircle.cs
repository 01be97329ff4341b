namespace Native
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Opaque 104 bytes; size must match the native record.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size=104)]
	internal struct IfcBaseCircle
	{
	}
}
