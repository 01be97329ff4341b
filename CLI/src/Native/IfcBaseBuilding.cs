/*
 * Reserves an opaque 496-byte public native C++ class type, flagged for unsafe-buffer checking.
 */
namespace Native
{
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

    [StructLayout(LayoutKind.Sequential, Size=496), NativeCppClass, UnsafeValueType]
    public struct IfcBaseBuilding
    {
        private long data;
    }
}
