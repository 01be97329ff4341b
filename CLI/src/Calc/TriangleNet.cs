/*
 * Reserves an opaque 320-byte native C++ class type, flagged for unsafe-buffer checking.
 */
namespace Calc
{
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

    [StructLayout(LayoutKind.Sequential, Size=320), NativeCppClass, UnsafeValueType]
    internal struct TriangleNet
    {
        // Fields
        private long data;
    }
}
