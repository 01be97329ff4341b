/*
 * Reserves an opaque 24-byte native C++ class type behind one long field.
 */
namespace Native
{
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

    [StructLayout(LayoutKind.Sequential, Size=24), NativeCppClass]
    internal struct Clipping
    {
        private long data;
    }
}
