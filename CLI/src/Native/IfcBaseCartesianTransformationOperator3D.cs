/*
 * Declares an opaque 72-byte native C++ class type; the Size setting, not the field, fixes its
 * length.
 */
namespace Native
{
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

    [StructLayout(LayoutKind.Sequential, Size=72), NativeCppClass]
    internal struct IfcBaseCartesianTransformationOperator3D
    {
        private long data;
    }
}
