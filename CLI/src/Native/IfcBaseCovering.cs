/*
 * Declares an opaque 416-byte native C++ class type, flagged for unsafe-buffer checking by the
 * runtime.
 */
namespace Native
{
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

    [StructLayout(LayoutKind.Sequential, Size=416), UnsafeValueType, NativeCppClass]
    internal struct IfcBaseCovering
    {
        private long data;
    }
}
