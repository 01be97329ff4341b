/*
 * Reserves an opaque 424-byte native C++ class type, flagged for unsafe-buffer checking.
 */
namespace Native
{
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

    [StructLayout(LayoutKind.Sequential, Size=424), NativeCppClass, UnsafeValueType]
    internal struct IfcBaseBuildingStorey
    {
        private long data;
    }
}
