namespace Native
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Opaque 88 bytes; size must match the native record.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size=88)]
	internal struct IfcBaseCartesianTransformationOperator3DnonUniform
	{
	}
}
