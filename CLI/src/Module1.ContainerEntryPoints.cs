/*
 * Declares three 64-bit globals and extern static methods whose bodies are native code in the
 * image, for the element and container types that the container helpers handle. Each declaration
 * carries PreserveSig, so the native return value comes back unchanged with no HRESULT
 * translation. Each also carries SuppressUnmanagedCodeSecurity, which skips the code-access
 * security stack walk on the call. Declarations that share a name are overloads, told apart by the
 * pointer types and count of their parameters, so the static type of each argument picks the
 * native function when the call is compiled.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The native globals and entry points that the container helpers call: string assignment, element
/// copy and destruction, container destruction, and the set node builders (_Buynode) and inserts
/// (_Linsert). A set insert links the node that the matching _Buynode call builds.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Static fields start at 0 under the runtime's default initialization, and nothing in this
    /// file writes afq, avu or bfw.
    /// </summary>
    internal static long afq;
    internal static long avu, bfw;

    /// <summary>
    /// The three Destruct overloads reach three different native functions, one per type. A pointer
    /// cast to the wrong type runs another type's destruction code on that memory, and nothing on
    /// the managed side checks it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void Destruct(std.gk* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void Destruct(std.ic* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void Destruct(std.ie* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void CopyConstruct(std.gk* p0, std.gk* p1);

    /// <summary>
    /// ReleaseBlock returns an untyped pointer exactly as the native code hands it back; its second
    /// argument is a 32-bit unsigned value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* ReleaseBlock(std.gk* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void CopyConstruct(Native.Point* p0, Native.Point* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void lyr(std.locale.facet* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.bw* kpa(std.bw* p0, std.bw* p1);

    /// <summary>
    /// Both ulong arguments are 64-bit, the width of size_t on x64. Assign has this four-argument
    /// form for std.bw and std.bx, plus a two-pointer form for std.bx only.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.bw* Assign(std.bw* p0, std.bw* p1, ulong p2, ulong p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.bx* Assign(std.bx* p0, std.bx* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.bx* Assign(std.bx* p0, std.bx* p1, ulong p2, ulong p3);

    /// <summary>
    /// Each _Buynode returns void*, which matches the void* third parameter of _Linsert, so a node
    /// passes from one to the other with no cast. The value comes in as a pointer to a pointer, so
    /// p1 must address a pointer variable, not the entity itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _Buynode(std.iv* p0, Native.P21CartesianPoint** p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _Buynode(std.jd* p0, Native.P21OpenShell** p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _Buynode(std.ix* p0, Native.P21Axis2Placement3D** p1);

    /// <summary>
    /// This overload and the one above share the container type std.ix. Only the element pointer
    /// type, 3D or 2D placement, chooses between them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _Buynode(std.ix* p0, Native.P21Axis2Placement2D** p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _Buynode(std.jf* p0, Native.P21Polyline** p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _Buynode(std.jj* p0, Native.P21Face** p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _Buynode(std.jl* p0, Native.P21FaceOuterBound** p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _Buynode(std.jh* p0, Native.P21Polyloop** p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _Buynode(std.iz* p0, Native.P21CartesianTransformationOperator3D** p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _Buynode(std.jb* p0, Native.P21CartesianTransformationOperator3DnonUniform** p1);

    /// <summary>
    /// std.iv also appears with P21CartesianPoint, so the element pointer type alone selects this
    /// overload over that one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _Buynode(std.iv* p0, Native.P21Direction** p1);

    /// <summary>
    /// This overload takes its value as a std.lb pointer rather than a pointer to a pointer, unlike
    /// the entity overloads above.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _Buynode(std.fp* p0, std.lb* p1);

    /// <summary>
    /// MarshalAs U1 marks the bool as one byte, the size of a C++ bool, rather than the 4-byte
    /// default for bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Linsert(std.ig* p0, std.ks* p1, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    /// <summary>
    /// Each _Linsert pairs its own container type with its own second-argument type. The void*
    /// third argument, however, takes any node, so the compiler cannot catch a node built by the
    /// wrong _Buynode.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Linsert(std.ih* p0, std.ku* p1, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Linsert(std.ii* p0, std.kz* p1, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Linsert(std.ij* p0, std.la* p1, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Linsert(std.ik* p0, std.kt* p1, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Linsert(std.il* p0, std.kv* p1, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Linsert(std.im* p0, std.ky* p1, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Linsert(std.io* p0, std.kw* p1, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Linsert(std.ip* p0, std.kx* p1, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    /// <summary>
    /// The last overload pairs std.fq with std.hx; std.fq also has a Destruct overload among the
    /// helper entry points.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Linsert(std.fq* p0, std.hx* p1, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);
}
