/*
 * Declares an opaque 88-byte native C++ class type, sixteen bytes larger than the 72-byte
 * transformation operator type.
 */
namespace Native
{
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

    [StructLayout(LayoutKind.Sequential, Size=88), NativeCppClass]
    internal struct IfcBaseCartesianTransformationOperator3DnonUniform
    {
        private long data;
    }
}
