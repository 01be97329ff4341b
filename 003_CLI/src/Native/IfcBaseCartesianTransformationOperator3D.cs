namespace Native
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Opaque 0x48 (72) bytes; the non-uniform variant is 88.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size=0x48)]
	internal struct IfcBaseCartesianTransformationOperator3D
	{
	}
}
