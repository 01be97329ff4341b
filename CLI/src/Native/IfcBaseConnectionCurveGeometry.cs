/*
 * Declares an opaque 136-byte native C++ class type held as raw bytes behind one long field.
 */
namespace Native
{
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

    [StructLayout(LayoutKind.Sequential, Size=136), NativeCppClass]
    internal struct IfcBaseConnectionSurfaceGeometry
    {
        private long data;
    }
}
