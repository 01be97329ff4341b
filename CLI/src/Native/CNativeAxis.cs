/*
 * Declares two opaque 120-byte native C++ class types; each gets its full size from Size, not from
 * its one private long field.
 */
namespace Native
{
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

    [StructLayout(LayoutKind.Sequential, Size=120), NativeCppClass]
    internal struct IfcBaseAxis2Placement
    {
        private long data;
    }

    [StructLayout(LayoutKind.Sequential, Size=120), NativeCppClass]
    public struct IfcBaseAxis2Placement3D
    {
        private long data;
    }
}
