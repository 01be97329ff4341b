/*
 * Declares an opaque 104-byte native C++ class type whose contents are not named as fields.
 */
namespace Native
{
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

    [StructLayout(LayoutKind.Sequential, Size=104), NativeCppClass]
    internal struct IfcBaseCircle
    {
        private long data;
    }
}
