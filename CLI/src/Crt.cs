// C runtime and Windows API structs that Module1's imports take, with their x64 sizes, and the
// (empty) comparator objects of the toolkit's ordered sets.
using System.Runtime.InteropServices;

/// <summary>
/// None of these structs has fields: with Sequential layout and an explicit Size, the runtime only
/// reserves that many bytes, so sizeof and pointer steps match the native object. A tm is nine
/// 4-byte ints, and 9 × 4 = 36.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)] internal struct tm { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _FILETIME { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _SYSTEMTIME { }
/// <summary>
/// On x64 this is a 4-byte length, 4 bytes of padding, an 8-byte pointer, and a 4-byte flag padded
/// to 8, which gives 24.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _SECURITY_ATTRIBUTES { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct _OVERLAPPED { }
/// <summary>
/// This is one 4-byte attribute word, three 8-byte FILETIMEs and six 4-byte words: 4 + 24 + 24 =
/// 52.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 52)] internal struct _BY_HANDLE_FILE_INFORMATION { }
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _iobuf { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HWND__ { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _EXCEPTION_POINTERS { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _s__ThrowInfo { }

/// <summary>
/// A C++ comparator with no data members still takes 1 byte, the smallest size an object can have,
/// so these sets see 1 as sizeof.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct AxisLess { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Cto3dLess { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Cto3dNufLess { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct FaceLess { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct FaceOuterBoundLess { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct PntLess { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct PolylineLess { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct PolyloopLess { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ShellLess { }

namespace g
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct nf { }
}
