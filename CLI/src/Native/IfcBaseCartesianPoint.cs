/*
 * Declares an opaque 104-byte native C++ class type whose single long field fills only eight
 * bytes.
 */
namespace Native
{
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

    [StructLayout(LayoutKind.Sequential, Size=104), NativeCppClass]
    internal struct IfcBaseCartesianPoint
    {
        private long data;
    }
}
