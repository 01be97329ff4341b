// Opaque layouts of the polygon Boolean engine (kbool) objects that the Module1 sorters and list
// helpers walk; an LPoint holds its X and Y as two 8-byte integers (GetPointX, GetPointY).
using System.Runtime.InteropServices;

/// <summary>
/// These enums are declared as int, so each value crosses to native code as a 4-byte integer. The
/// members count up from 0: BOOL_NON is 0 and BOOL_MAKERING is 8, and IsMarkedLeft and
/// IsMarkedRight receive them by that number.
/// </summary>
internal enum BOOL_OP : int { BOOL_NON, BOOL_OR, BOOL_AND, BOOL_EXOR, BOOL_A_SUB_B, BOOL_B_SUB_A, BOOL_CORRECTION, BOOL_SMOOTHEN, BOOL_MAKERING }
internal enum DIRECTION : int { RT_IN, RT_OUT }
/// <summary>
/// OutProduct returns a LinkStatus and Direction returns a DIRECTION. A native value outside the
/// listed members still converts without error, because a C# enum holds any int.
/// </summary>
internal enum LinkStatus : int { LS_INPUT, LS_ON, LS_OUTPUT }
internal enum PointStatus : int { IS_INSIDE, IS_OUTSIDE, IS_ON, IS_CUTPOINT }

/// <summary>
/// Every entry point takes these types by pointer only. Size fixes what sizeof and pointer
/// arithmetic give on them, and nothing here reads their contents.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Bool_Engine { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Bool_Engine_Error { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Graph { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GraphList { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GraphListHolder { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct KBoolLine { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct KBoolLink { }
/// <summary>
/// X sits at byte offset 0 and Y at offset 8, where GetPointY reads it; two 8-byte integers make
/// the 16 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct LPoint { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct LinkBucket { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct LinkHolder { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct LinkList { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ListBase { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ListCursor { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ListHandle { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Node { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Record { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ScanBeam { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct se { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct sg { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct sh { }
