/*
 * Declares the module's shared static state and the managed signatures for the native routines it
 * calls: C runtime and C++ library exports, Windows API functions, and native bodies bound within
 * this same image. None of it runs on its own. Each extern is a direct jump into native code, so a
 * call is correct only when the managed signature matches the native one in argument order, width,
 * signedness and calling convention. The static fields keep fixed addresses so native code can
 * hold pointers to them across calls. Several declarations form pairs whose calls must balance:
 * EncodePointer with DecodePointer, exception-object registration with unregistration, @new with
 * delete, malloc or calloc with free, fopen with fclose, and each mapped view unmapped before its
 * handle is closed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Runtime;
using System.Runtime.Versioning;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Holds the module's per-application-domain state and the declarations of the native entry points
/// that the managed code calls. Every extern here binds to a native body by signature, so a
/// parameter or return type must not change unless the native side changes with it.
/// </summary>
partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static at one address for the life of the application
    /// domain, so native code can hold a pointer to it. Removing the attribute lets the field move
    /// and leaves such pointers pointing at the wrong place.
    /// </summary>
    [FixedAddressValueType]
    internal static NativeSupport.Progress.State ProgressState;
    /// <summary>
    /// A managed bool field takes one byte. Native code that reads it through its fixed address
    /// must read exactly one byte, because treating it as a four-byte BOOL would also pick up the
    /// three bytes after it.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsProgressActive;
    /// <summary>
    /// This field has the same value type as ProgressState. A native pointer to it works only if
    /// NativeSupport.Progress.State has the same size and field layout on both sides of the
    /// boundary.
    /// </summary>
    [FixedAddressValueType]
    internal static NativeSupport.Progress.State PreviousProgressState;
    /// <summary>
    /// A separate static of that same type, so writing ProgressState or PreviousProgressState never
    /// changes it. Each of these is read and written as a plain memory access, with no locking.
    /// </summary>
    [FixedAddressValueType]
    internal static NativeSupport.Progress.State TargetProgressState;
    /// <summary>
    /// A signed 32-bit value. In C#'s default unchecked arithmetic, adding 1 to 2147483647 gives
    /// -2147483648 instead of throwing, and native code reading the same four bytes sees that
    /// negative number.
    /// </summary>
    [FixedAddressValueType]
    internal static int ProgressCount;
    /// <summary>
    /// Another signed 32-bit int at a fixed address. Nothing in its declaration ties it to
    /// ProgressCount, so any bound between the two has to be kept by the code that writes them.
    /// </summary>
    [FixedAddressValueType]
    internal static int ProgressIndex;
    /// <summary>
    /// A fourth static of the state type. Static fields are shared by every thread in the domain,
    /// and these carry neither volatile nor a lock, so concurrent readers and writers must order
    /// their accesses themselves.
    /// </summary>
    [FixedAddressValueType]
    internal static NativeSupport.Progress.State FinalProgressState;
    /// <summary>
    /// The next three fields describe the per-domain list of exit callbacks. The size and the two
    /// pointers must be updated together, or the list is read with a count that does not match its
    /// bounds.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;
    /// <summary>
    /// The pointer is stored encoded (see EncodePointer below). It has to go through DecodePointer
    /// before it is compared with, or used as, a real address.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// Its type points at slots that each hold a parameterless void function pointer, so the range
    /// from the begin pointer up to this one holds one callback per slot. For example, a 16-byte
    /// range in a 64-bit process holds two callbacks.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Like the fields above, this must keep a fixed address, because it is shared with native
    /// startup and shutdown code rather than only read from managed code.
    /// </summary>
    [FixedAddressValueType]
    internal static int ModuleFlags;
    /// <summary>
    /// This is a raw native pointer. The garbage collector neither tracks nor frees what it points
    /// to.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* ExceptionHandle;

    /// <summary>
    /// This reverses EncodePointer within the same process. A value that never went through
    /// EncodePointer does not decode to a meaningful address.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint="DecodePointer")]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* DecodePointer(void* Ptr);

    /// <summary>
    /// Encoding stops a stored function pointer from being usable as-is. The exit-list pointers
    /// above rely on this pairing.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint="EncodePointer")]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public unsafe extern static void* EncodePointer(void* Ptr);

    /// <summary>
    /// The DllImport names the runtime library (C runtime, C++ library or Windows API) that the
    /// function is imported from.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void myh(std._Container_base0* p0);

    /// <summary>
    /// Both parameters have the same pointer type, so swapping them at a call compiles without any
    /// warning. Their order has to be checked by hand against the native signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void myi(std._Container_base0* p0, std._Container_base0* p1);

    /// <summary>
    /// The size is an unsigned 64-bit count of bytes. A managed int widened to ulong turns a
    /// negative value into a huge request, not a zero-sized one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* @new(ulong p0);

    /// <summary>
    /// The next group of declarations are the C++ exception-handling helpers that let native
    /// exceptions cross into managed frames. Registering and unregistering an exception object must
    /// happen in pairs, with the same object, or the runtime's record of that exception is left in
    /// an inconsistent state.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static int __CxxQueryExceptionSize();

    /// <summary>
    /// The parameter is void*, and every C# pointer type converts to void* implicitly. The compiler
    /// therefore cannot catch a pointer to the wrong kind of data here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// In the C runtime this raises a native C++ exception for the object at the first pointer,
    /// typed by the throw information at the second. It does not return normally, so statements
    /// after the call on that path are never reached.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Unregistration has to happen on every exit, so a managed caller places this call in a
    /// finally block. That way an exception thrown inside the handler still reaches it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void __CxxUnregisterExceptionObject(void* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void delete(void* p0);

    /// <summary>
    /// The four arguments are three untyped pointers with an int in third position. Because all the
    /// pointers are void*, swapping two of them still compiles, and the native side would then read
    /// the wrong object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// This must be matched by a call to __CxxUnregisterExceptionObject with the same frame data,
    /// on every exit path from the handler.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// memmove handles overlapping source and destination ranges. Replacing it with memcpy is only
    /// valid when the ranges are known not to overlap.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* memmove(void* p0, void* p1, ulong p2);

    /// <summary>
    /// This takes a narrow character pointer. A managed string must first become bytes in native or
    /// pinned memory, for example with Marshal.StringToHGlobalAnsi, and that memory must be
    /// released with Marshal.FreeHGlobal after the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void myj(sbyte* p0);

    /// <summary>
    /// Same one-pointer shape as myj. The runtime passes a pointer argument as its bare address,
    /// with no copying or conversion, so the native side works on the caller's bytes in place.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void myk(sbyte* p0);

    /// <summary>
    /// In the C++ library this throws std::bad_alloc and never returns. It is a failure path only,
    /// and no code after the call on that path runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void _Xbad_alloc();

    /// <summary>
    /// _mbsinc and _mbclen step by whole multibyte characters, so a lead byte and its trail byte
    /// are never split. Advancing by one byte instead can land in the middle of a character.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static byte* _mbsinc(byte* p0);

    /// <summary>
    /// Returns the byte length of the character at the pointer as a 64-bit unsigned value. On a
    /// double-byte code page a lead byte gives 2 and an ASCII letter gives 1. The result needs a
    /// cast before it is used in int arithmetic.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static ulong _mbclen(byte* p0);

    /// <summary>
    /// The C runtime's strchr, which the managed strchr helper forwards to.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* CrtStrchr(sbyte* p0, int p1);

    /// <summary>
    /// This returns a pointer into the first string, not a copy, or null when the second string is
    /// not found.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static byte* _mbsstr(byte* p0, byte* p1);

    /// <summary>
    /// strlen counts bytes up to the first zero byte. Its result is unsigned, so subtracting it
    /// from a smaller value wraps around instead of going negative.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static ulong strlen(sbyte* p0);

    /// <summary>
    /// The second argument is a 64-bit unsigned value. A negative int cast to ulong reaches the
    /// native side as a very large number; for example, -1 becomes 18446744073709551615.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.locale.id* mym(std.locale.id* p0, ulong p1);

    /// <summary>
    /// The result is an unsigned 64-bit value. Casting it to int in unchecked code keeps only the
    /// low 32 bits, so 4294967296 becomes 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static ulong myn(std.locale.id* p0);

    /// <summary>
    /// These declarations have no DllImport. PreserveSig with native code type means the native
    /// signature is used exactly as written, with no HRESULT conversion.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void myo(std.fl* p0);

    /// <summary>
    /// Like myo, this has no DllImport, so its body is native code in this image rather than an
    /// export resolved from a separate DLL. The pointer is passed exactly as declared.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void myp(std.fm* p0);

    /// <summary>
    /// This is the first of three myq overloads, told apart by their parameter lists. This one
    /// takes one Point pointer, the next takes two Point pointers, and a later one takes a Point
    /// pointer with three doubles.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.Point* myq(Native.Point* p0);

    /// <summary>
    /// Takes a Point pointer and returns nothing. A Point held in a field of a managed object must
    /// be pinned with fixed for the length of the call. A Point local on the stack can be passed
    /// with &amp; and needs no pinning.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void myr(Native.Point* p0);

    /// <summary>
    /// This is the two-pointer myq. Passing null as the second argument is still unambiguous,
    /// because no other two-parameter myq exists.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.Point* myq(Native.Point* p0, Native.Point* p1);

    /// <summary>
    /// Same two-Point-pointer shape as the myq overload above, but a different entry point.
    /// Choosing between mys and that myq is decided by name alone, not by argument types.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.Point* mys(Native.Point* p0, Native.Point* p1);

    /// <summary>
    /// The single-pointer myt. The overload below adds a second pointer of the same type, and the
    /// compiler chooses between them only by argument count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.SimplifiedSpaceBoundary* myt(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// Both pointers share one type, so the compiler cannot tell which boundary belongs first. The
    /// order at each call must follow the native definition.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.SimplifiedSpaceBoundary* myt(Native.SimplifiedSpaceBoundary* p0, Native.SimplifiedSpaceBoundary* p1);

    /// <summary>
    /// Same parameter shape as the two-argument myt. A call meant for one of them can be written
    /// against the other without any compile error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.SimplifiedSpaceBoundary* myu(Native.SimplifiedSpaceBoundary* p0, Native.SimplifiedSpaceBoundary* p1);

    /// <summary>
    /// The next comparison functions return a C++ bool, which is one byte. The U1 return marshaling
    /// is required, because the default four-byte BOOL would read three bytes of whatever the
    /// native side left in the register.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool myv(PntLess* p0, Native.IfcBaseGeometricItem* p1, Native.IfcBaseGeometricItem* p2);

    /// <summary>
    /// Same three-argument shape as myv, taking IfcBaseAxis2Placement items with an AxisLess
    /// comparer. The comparer pointer type differs from myv's, so passing the wrong comparer fails
    /// to compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool myw(AxisLess* p0, Native.IfcBaseAxis2Placement* p1, Native.IfcBaseAxis2Placement* p2);

    /// <summary>
    /// Each comparison takes a comparer object pointer first and the two items to compare after it.
    /// The order of the two item arguments decides the result, so it must not be swapped.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool myx(FaceLess* p0, Native.IfcBaseFace* p1, Native.IfcBaseFace* p2);

    /// <summary>
    /// Shape matches myx, taking Cto3dLess and IfcBaseCartesianTransformationOperator3D pointers.
    /// The non-uniform operator type below is a distinct pointer type and is not accepted here
    /// without a cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool myy(Cto3dLess* p0, Native.IfcBaseCartesianTransformationOperator3D* p1, Native.IfcBaseCartesianTransformationOperator3D* p2);

    /// <summary>
    /// The non-uniform counterpart of myy, taking a Cto3dNufLess comparer. C# pointer types have no
    /// inheritance conversions, so even related native types need an explicit cast to be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool myz(Cto3dNufLess* p0, Native.IfcBaseCartesianTransformationOperator3DnonUniform* p1, Native.IfcBaseCartesianTransformationOperator3DnonUniform* p2);

    /// <summary>
    /// Takes two IfcBaseOpenShell pointers and a ShellLess comparer, returning a one-byte result
    /// like the other functions of this shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool mza(ShellLess* p0, Native.IfcBaseOpenShell* p1, Native.IfcBaseOpenShell* p2);

    /// <summary>
    /// Same shape, for IfcBasePolyline items with a PolylineLess comparer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool mzb(PolylineLess* p0, Native.IfcBasePolyline* p1, Native.IfcBasePolyline* p2);

    /// <summary>
    /// Same shape, for IfcBasePolyloop items with a PolyloopLess comparer. With U1 marshaling, any
    /// non-zero byte reads as true and only zero reads as false.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool mzc(PolyloopLess* p0, Native.IfcBasePolyloop* p1, Native.IfcBasePolyloop* p2);

    /// <summary>
    /// The last of nine functions of this shape, for IfcBaseFaceOuterBound items with a
    /// FaceOuterBoundLess comparer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool mzd(FaceOuterBoundLess* p0, Native.IfcBaseFaceOuterBound* p1, Native.IfcBaseFaceOuterBound* p2);

    /// <summary>
    /// Unlike the declarations around it, this one is imported from msvcp100.dll with the Cdecl
    /// convention. Its single pointer argument is passed as the bare address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void mze(std.fi* p0);

    /// <summary>
    /// Takes and returns a pointer to a pointer slot, one level deeper than the item itself.
    /// Passing a plain IfcBaseGeometricItem pointer here fails to compile unless it is explicitly
    /// cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcBaseGeometricItem** mzf(Native.IfcBaseGeometricItem** p0);

    /// <summary>
    /// Same double-pointer shape, for IfcBaseAxis2Placement. The nine item types taken this way,
    /// from mzf through mzn, are the same nine types compared by myv through mzd.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcBaseAxis2Placement** mzg(Native.IfcBaseAxis2Placement** p0);

    /// <summary>
    /// Double-pointer shape, for the uniform transformation operator type. The returned value is a
    /// native address with no tie to the garbage collector.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcBaseCartesianTransformationOperator3D** mzh(Native.IfcBaseCartesianTransformationOperator3D** p0);

    /// <summary>
    /// Same shape, for the non-uniform operator type. Reaching the item takes one dereference of
    /// the returned slot, and a null slot pointer cannot be dereferenced.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcBaseCartesianTransformationOperator3DnonUniform** mzi(Native.IfcBaseCartesianTransformationOperator3DnonUniform** p0);

    /// <summary>
    /// Double-pointer shape, for IfcBaseOpenShell.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcBaseOpenShell** mzj(Native.IfcBaseOpenShell** p0);

    /// <summary>
    /// Double-pointer shape, for IfcBasePolyline. The result has the argument's type, so it can be
    /// passed straight back into this function.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcBasePolyline** mzk(Native.IfcBasePolyline** p0);

    /// <summary>
    /// Double-pointer shape, for IfcBasePolyloop.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcBasePolyloop** mzl(Native.IfcBasePolyloop** p0);

    /// <summary>
    /// Double-pointer shape, for IfcBaseFace.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcBaseFace** mzm(Native.IfcBaseFace** p0);

    /// <summary>
    /// Double-pointer shape, for IfcBaseFaceOuterBound, the ninth of this group.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcBaseFaceOuterBound** mzn(Native.IfcBaseFaceOuterBound** p0);

    /// <summary>
    /// The facet pointer is passed by address so the native side can write a result into it. It
    /// must point to writable storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static ulong mzo(std.locale.facet** p0, std.locale* p1);

    /// <summary>
    /// DeleteFileA takes an ANSI, system-code-page path. Characters outside that code page cannot
    /// be expressed, and a zero return means failure, with details in the saved last-error value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int DeleteFileA(sbyte* p0);

    /// <summary>
    /// _time64 writes to the pointer when it is not null and also returns the same value. Passing
    /// null is allowed.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static long _time64(long* p0);

    /// <summary>
    /// _localtime64 returns a pointer to a buffer shared per thread. The next call overwrites it,
    /// so the fields must be copied out before calling it again.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static tm* _localtime64(long* p0);

    /// <summary>
    /// Takes a single void* and is imported from msvcp100.dll with Cdecl. Any pointer type is
    /// accepted implicitly, so the compiler cannot check what is passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void mzp(void* p0);

    /// <summary>
    /// memset uses only the low byte of the int value. For example, a value of 0x101 fills with
    /// 0x01.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* memset(void* p0, int p1, ulong p2);

    /// <summary>
    /// Takes a boundary pointer and returns nothing. A boundary on the stack can be passed with
    /// &amp; directly, but one inside a managed array needs a fixed statement for the length of the
    /// call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void mzq(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// wcslen counts 16-bit UTF-16 units, not characters, so a surrogate pair counts as 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static ulong wcslen(char* p0);

    /// <summary>
    /// memchr stops at the byte count given, not at a zero byte, so it can scan past a terminator
    /// if the count is too large.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* memchr(void* p0, int p1, ulong p2);

    /// <summary>
    /// The C runtime's strstr, which the managed strstr helper forwards to.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* CrtStrstr(sbyte* p0, sbyte* p1);

    /// <summary>
    /// memcmp compares bytes as unsigned values. Only the sign of the result is meaningful, not its
    /// size.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int memcmp(void* p0, void* p1, ulong p2);

    /// <summary>
    /// Takes no arguments and returns a pointer to a locale implementation type. The garbage
    /// collector never frees what that pointer refers to.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.locale._Locimp* mzr();

    /// <summary>
    /// Takes one 32-bit int by value. An enum or long argument needs an explicit cast, and a long
    /// cast in unchecked code keeps only its low 32 bits.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void mzs(int p0);

    /// <summary>
    /// Same single-int shape as mzs. Because the two take identical arguments, a call written
    /// against the wrong one compiles and runs without complaint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void mzt(int p0);

    /// <summary>
    /// Takes two std.exception pointers and returns a third of the same type. With identical
    /// parameter types, the compiler does not check the argument order.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.exception* mzu(std.exception* p0, std.exception* p1);

    /// <summary>
    /// Returns a narrow character pointer. new string(sbyte*) copies it into a managed string by
    /// reading up to the first zero byte and decoding with Encoding.Default.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* mzv(int p0);

    /// <summary>
    /// Takes a bad_cast pointer and a narrow character pointer, and returns a bad_cast pointer. A
    /// managed string argument must first be converted to bytes in native or pinned memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.bad_cast* mzw(std.bad_cast* p0, sbyte* p1);

    /// <summary>
    /// Same int-to-character-pointer shape as mzv. The result is native memory whose lifetime is
    /// not tied to any managed object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* mzx(int p0);

    /// <summary>
    /// memcpy requires the source and destination not to overlap. If they may overlap, memmove
    /// above must be used.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* memcpy(void* p0, void* p1, ulong p2);

    /// <summary>
    /// Takes and returns a pointer to the volumetric flow rate unit type. The result has the
    /// argument's type, so it can be dereferenced as that type without a cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcUnitType.volumetricFlowrate* mzy(Native.IfcUnitType.volumetricFlowrate* p0);

    /// <summary>
    /// Same shape, for the temperature unit type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcUnitType.temperature* mzz(Native.IfcUnitType.temperature* p0);

    /// <summary>
    /// Same shape, for the length unit type. A local of that type can be passed with &amp; and
    /// needs no pinning.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcUnitType.length* naa(Native.IfcUnitType.length* p0);

    /// <summary>
    /// Same shape, for the Area unit type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcUnitType.Area* nab(Native.IfcUnitType.Area* p0);

    /// <summary>
    /// Same shape, for the volume unit type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcUnitType.volume* nac(Native.IfcUnitType.volume* p0);

    /// <summary>
    /// Same shape, for the angle unit type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcUnitType.angle* nad(Native.IfcUnitType.angle* p0);

    /// <summary>
    /// Same shape, for the power unit type, the last of these seven.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcUnitType.power* nae(Native.IfcUnitType.power* p0);

    /// <summary>
    /// The U1 return marshaling is kept on every bool-returning native member for the same reason
    /// as the comparison functions.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nai(Native.IfcRootEntity* p0, Native.IFC_PartInstType p1);

    /// <summary>
    /// Returns a narrow character pointer for a unit. new string(sbyte*) turns a null pointer into
    /// an empty string rather than throwing, so null and empty look the same after conversion.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* nak(Native.IfcRootUnit* p0);

    /// <summary>
    /// The four-argument myq: a Point pointer plus three doubles. Int and float arguments convert
    /// implicitly to double, so myq(p, 1, 2, 3) binds to this overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.Point* myq(Native.Point* p0, double p1, double p2, double p3);

    /// <summary>
    /// Takes a Vector pointer and returns nothing. The pointer is passed as its bare address, so
    /// the Vector must stay in place for the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nal(Native.Vector* p0);

    /// <summary>
    /// Returns a pointer of the same ValueStruct type it receives, so the result needs no cast to
    /// be read as that type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcProperty.ValueStruct* nam(Native.IfcProperty.ValueStruct* p0);

    /// <summary>
    /// Returns a narrow character pointer for an element entity. Converting it to a managed string
    /// copies the bytes, so later changes on the native side do not reach the copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* nan(Native.IfcElementEntity* p0);

    /// <summary>
    /// Returns a narrow character pointer for a boundary. The garbage collector does not release
    /// the memory it points to.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* nao(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// Returns an IfcGeometryEntity pointer for a boundary. nas and nat below have the same
    /// signature, so only the name chooses among the three.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcGeometryEntity* nap(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// A uint result. Casting it to int in unchecked code turns values above 2147483647 negative;
    /// for example, 4294967295 becomes -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static uint naq(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// Same signature as naq, giving another unsigned 32-bit result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static uint nar(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// Same signature as nap.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcGeometryEntity* nas(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// Same signature as nap and nas.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcGeometryEntity* nat(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// Returns an enum by value. C# does not check that the value is one of the named members, so a
    /// switch over the result needs a default branch.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.SpaceBoundary.enumInternalOrExternal nau(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// A double result returned by value. A NaN passes through unchanged, and every ordered
    /// comparison with NaN is false.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static double nav(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// A signed 32-bit result. Unlike naq and nar, negative values come back as negative numbers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int naw(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// Takes a boundary and a Vector pointer, and returns a Vector pointer. The Vector argument
    /// must point to valid storage for the length of the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.Vector* nax(Native.SimplifiedSpaceBoundary* p0, Native.Vector* p1);

    /// <summary>
    /// Another double result returned by value, with the same signature as nav.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static double nay(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// Same signature as nav and nay. None of the three takes an extra argument, so mixing them up
    /// compiles without error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static double naz(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// Takes an IfcGeometryEntity pointer and three doubles. It is the first of two nba overloads;
    /// the other takes a std.fs pointer in place of the doubles.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nba(Native.IfcGeometryEntity* p0, double p1, double p2, double p3);

    /// <summary>
    /// Takes a surface entity pointer and a presentation style assignment pointer. These are
    /// distinct pointer types, so swapped arguments fail to compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nbb(Native.IfcBaseSurfaceEntity* p0, Native.IfcBasePresentationStyleAssignment* p1);

    /// <summary>
    /// Passes the enum by value as its underlying integer. A value cast from an int outside the
    /// named members is passed through unchecked.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nbc(Native.IfcBaseDistributionChamberElementType* p0, Native.BsTreatment.enumIfcDistributionChamberElementType p1);

    /// <summary>
    /// The three double pointers are outputs. They must point to writable doubles that stay alive
    /// for the length of the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nbd(Native.IfcBaseMappedItem* p0, double* p1, double* p2, double* p3);

    /// <summary>
    /// Returns a signed 32-bit int for a derived unit element.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nbe(Native.IfcBaseDerivedUnitElement* p0);

    /// <summary>
    /// Passes the door operation enum by value. nbg below takes a different enum type, so the two
    /// cannot be swapped without a cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nbf(Native.IfcBaseDoorStyle* p0, Native.DoorStyle.enumOperationType p1);

    /// <summary>
    /// Same shape as nbf, taking the door construction-type enum.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nbg(Native.IfcBaseDoorStyle* p0, Native.DoorStyle.enumConstructionType p1);

    /// <summary>
    /// Four int outputs follow the site pointer. Each must point to writable storage, since the
    /// native side writes through all of them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nbj(Native.IfcBaseSite* p0, int* p1, int* p2, int* p3, int* p4);

    /// <summary>
    /// Same shape as nbj. As with nbj, locals passed with &amp; need no pinning, while fields of
    /// managed objects must be fixed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nbk(Native.IfcBaseSite* p0, int* p1, int* p2, int* p3, int* p4);

    /// <summary>
    /// The window counterpart of nbf, taking the window operation enum.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nbl(Native.IfcBaseWindowStyle* p0, Native.WindowStyle.enumOperationType p1);

    /// <summary>
    /// Same shape as nbl, taking the window construction-type enum.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nbm(Native.IfcBaseWindowStyle* p0, Native.WindowStyle.enumConstructionType p1);

    /// <summary>
    /// Returns the covering enum by value. Values outside the named members come back unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.enumCoveringType nbn(Native.IfcBaseCovering* p0);

    /// <summary>
    /// Takes a flow controller pointer and its own subtype enum. Each of nbo through nbs pairs an
    /// entity pointer with a matching enum type, so a mismatched pair fails to compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nbo(Native.IfcBaseFlowController* p0, Native.enumIfcFlowControllerSubType p1);

    /// <summary>
    /// Flow fitting pointer with its subtype enum.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nbp(Native.IfcBaseFlowFitting* p0, Native.enumIfcFlowFittingSubType p1);

    /// <summary>
    /// Flow segment pointer with its subtype enum.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nbq(Native.IfcBaseFlowSegment* p0, Native.enumIfcFlowSegmentSubType p1);

    /// <summary>
    /// Flow terminal pointer with its subtype enum.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nbr(Native.IfcBaseFlowTerminal* p0, Native.enumIfcFlowTerminalSubType p1);

    /// <summary>
    /// Flow moving device pointer with its subtype enum, the last of these five.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nbs(Native.IfcBaseFlowMovingDevice* p0, Native.enumIfcFlowMovingDeviceSubType p1);

    /// <summary>
    /// A one-byte bool result for a document pointer. nbv below has the identical signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nbt(Native.IfcRootDocument* p0);

    /// <summary>
    /// Returns a narrow character pointer for a document. new string(sbyte*) decodes it with
    /// Encoding.Default, which need not match the encoding the native side wrote.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* nbu(Native.IfcRootDocument* p0);

    /// <summary>
    /// Same signature as nbt.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nbv(Native.IfcRootDocument* p0);

    /// <summary>
    /// Takes an element entity and a std.fk pointer, and returns a pointer of the same std.fk type.
    /// nby, nca and ncb share this exact signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fk* nbw(Native.IfcElementEntity* p0, std.fk* p1);

    /// <summary>
    /// Same arguments as nbw, but returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nbx(Native.IfcElementEntity* p0, std.fk* p1);

    /// <summary>
    /// Same signature as nbw.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fk* nby(Native.IfcElementEntity* p0, std.fk* p1);

    /// <summary>
    /// Same signature as nbx.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nbz(Native.IfcElementEntity* p0, std.fk* p1);

    /// <summary>
    /// Same signature as nbw and nby.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fk* nca(Native.IfcElementEntity* p0, std.fk* p1);

    /// <summary>
    /// Same signature as nbw, nby and nca, making four with one shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fk* ncb(Native.IfcElementEntity* p0, std.fk* p1);

    /// <summary>
    /// Same arguments as nbw, with no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ncc(Native.IfcElementEntity* p0, std.fk* p1);

    /// <summary>
    /// Two narrow character pointers come before the value pointer. Both sbyte* parameters share a
    /// type, so swapping them compiles without a warning.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool ncd(Native.IfcElementEntity* p0, sbyte* p1, sbyte* p2, Native.IfcProperty.ValueStruct* p3);

    /// <summary>
    /// Takes an element entity and a std.fs pointer, and returns an int. ncf has the same
    /// signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nce(Native.IfcElementEntity* p0, std.fs* p1);

    /// <summary>
    /// Same signature as nce.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int ncf(Native.IfcElementEntity* p0, std.fs* p1);

    /// <summary>
    /// Takes an IfcBaseRelAssociatesMaterial pointer and an element entity pointer. The result is a
    /// one-byte bool, like the other bool returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool ncg(Native.IfcBaseRelAssociatesMaterial* p0, Native.IfcElementEntity* p1);

    /// <summary>
    /// Bool parameters are marshaled as one byte (U1) to match a C++ bool. Dropping the attribute
    /// sends a four-byte value into a one-byte slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nch(Native.P21RelDefinesByProperties* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Takes one storage device pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nci(Native.IfcBaseFlowStorageDevice* p0);

    /// <summary>
    /// Takes one distribution board type pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ncj(Native.IfcBaseElectricDistributionBoardType* p0);

    /// <summary>
    /// Takes a boundary pointer and a pointer to a vector of boundaries, and returns an int. A
    /// managed array cannot stand in for the vector type, which has its own native layout.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nck(Native.SimplifiedSpaceBoundary* p0, std.vector_SimplifiedSpaceBoundary* p1);

    /// <summary>
    /// Returns a narrow character pointer for a boundary. ncn below has the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* ncl(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// Returns IFC_PartInstType by value, and C# does not range-check it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IFC_PartInstType ncm(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// Same signature as ncl.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* ncn(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// Takes a boundary, a std.fq pointer and a one-byte bool; ncp has the same signature. U1
    /// marshaling sends exactly one byte, 0 or 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nco(Native.SimplifiedSpaceBoundary* p0, std.fq* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Same signature as nco.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int ncp(Native.SimplifiedSpaceBoundary* p0, std.fq* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// A double result. NaN or infinity from the native side arrives unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static double ncq(Native.SimplifiedSpaceBoundary* p0);

    /// <summary>
    /// Takes a building storey pointer and a geometry entity pointer, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool ncr(Native.IfcBaseBuildingStorey* p0, Native.IfcGeometryEntity* p1);

    /// <summary>
    /// Takes a storey pointer and a std.fs pointer, and returns an int. nct has the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int ncs(Native.IfcBaseBuildingStorey* p0, std.fs* p1);

    /// <summary>
    /// Same signature as ncs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nct(Native.IfcBaseBuildingStorey* p0, std.fs* p1);

    /// <summary>
    /// Takes a flow terminal pointer and returns nothing. nbr above also takes a flow terminal,
    /// together with an enum.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ncu(Native.IfcBaseFlowTerminal* p0);

    /// <summary>
    /// The second nba overload, with a std.fs pointer in place of three doubles. Passing null as
    /// the second argument binds here, because no other two-argument nba exists.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nba(Native.IfcGeometryEntity* p0, std.fs* p1);

    /// <summary>
    /// Same arguments as this nba overload, and ncy below shares them too.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ncw(Native.IfcGeometryEntity* p0, std.fs* p1);

    /// <summary>
    /// Returns a mapped item pointer for a geometry entity.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcBaseMappedItem* ncx(Native.IfcGeometryEntity* p0);

    /// <summary>
    /// Same signature as ncw and as the std.fs overload of nba.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ncy(Native.IfcGeometryEntity* p0, std.fs* p1);

    /// <summary>
    /// Returns a local placement pointer for a geometry entity.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcBaseLocalPlacement* ncz(Native.IfcGeometryEntity* p0);

    /// <summary>
    /// A double result for a geometry entity. ndb below takes a double for the same entity type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static double nda(Native.IfcGeometryEntity* p0);

    /// <summary>
    /// Takes a geometry entity and a double by value. A float or int argument converts implicitly,
    /// while a decimal needs an explicit cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ndb(Native.IfcGeometryEntity* p0, double p1);

    /// <summary>
    /// Same shape as nco, with a geometry entity in first position.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int ndc(Native.IfcGeometryEntity* p0, std.fq* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Takes a geometry entity and a std.gr pointer, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int ndd(Native.IfcGeometryEntity* p0, std.gr* p1);

    /// <summary>
    /// Returns IFC_PartInstType by value, as ncm does for a boundary.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IFC_PartInstType nde(Native.IfcGeometryEntity* p0);

    /// <summary>
    /// Returns an element entity pointer for a geometry entity.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcElementEntity* ndf(Native.IfcGeometryEntity* p0);

    /// <summary>
    /// Returns Native.logical by value rather than a bool, so no U1 marshaling applies. Its size
    /// must match the native type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.logical ndh(Native.IfcGeometryEntity* p0);

    /// <summary>
    /// Returns a narrow character pointer. ndj has the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* ndi(Native.IfcGeometryEntity* p0);

    /// <summary>
    /// Same signature as ndi.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* ndj(Native.IfcGeometryEntity* p0);

    /// <summary>
    /// Takes a geometry entity and a std.fs pointer, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int ndk(Native.IfcGeometryEntity* p0, std.fs* p1);

    /// <summary>
    /// Takes one protective device type pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ndl(Native.IfcBaseProtectiveDeviceType* p0);

    /// <summary>
    /// Takes a properties relation and an element entity, and returns a one-byte bool. ndn takes a
    /// property set in the second position instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool ndm(Native.IfcBaseRelDefinesByProperties* p0, Native.IfcElementEntity* p1);

    /// <summary>
    /// Same relation pointer first, with a property set second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool ndn(Native.IfcBaseRelDefinesByProperties* p0, Native.IfcBasePropertySet* p1);

    /// <summary>
    /// Takes a P21Axis2Placement3D pointer and a one-byte bool argument, and returns a one-byte
    /// bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool ndo(Native.P21Axis2Placement3D* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Returns a P21CartesianPoint pointer for a placement.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21CartesianPoint* ndp(Native.P21Axis2Placement3D* p0);

    /// <summary>
    /// Returns a P21Direction pointer. ndr below has the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Direction* ndq(Native.P21Axis2Placement3D* p0);

    /// <summary>
    /// Same signature as ndq.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Direction* ndr(Native.P21Axis2Placement3D* p0);

    /// <summary>
    /// Takes a property set pointer and a root entity pointer, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nds(Native.IfcBasePropertySet* p0, Native.IfcRootEntity* p1);

    /// <summary>
    /// Takes a direction pointer and a one-byte bool, and returns a one-byte bool. It has the same
    /// shape as ndo for a different pointer type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool ndt(Native.P21Direction* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Takes a std.fr pointer and an int pointer, and returns an int. The int pointer must address
    /// a valid int for the length of the call; &amp; on a local supplies one without pinning.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int ndu(std.fr* p0, int* p1);

    /// <summary>
    /// Takes a document and a pointer to a vector of root instances, and returns the same vector
    /// pointer type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.vector_IfcRootInstance* ndv(Native.IfcRootDocument* p0, std.vector_IfcRootInstance* p1);

    /// <summary>
    /// Passes the angle unit type by value, not by pointer as nad does.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ndw(Native.IfcRootDocument* p0, Native.IfcUnitType.angle p1);

    /// <summary>
    /// Takes a document and a plain 32-bit int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ndx(Native.IfcRootDocument* p0, int p1);

    /// <summary>
    /// Returns a signed int for a document.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int ndy(Native.IfcRootDocument* p0);

    /// <summary>
    /// Passes the volumetric flow rate unit type by value. Each of ndz through nee takes a
    /// different unit type, so a mismatched argument fails to compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ndz(Native.IfcRootDocument* p0, Native.IfcUnitType.volumetricFlowrate p1);

    /// <summary>
    /// Temperature unit type, passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nea(Native.IfcRootDocument* p0, Native.IfcUnitType.temperature p1);

    /// <summary>
    /// Length unit type, passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void neb(Native.IfcRootDocument* p0, Native.IfcUnitType.length p1);

    /// <summary>
    /// Area unit type, passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nec(Native.IfcRootDocument* p0, Native.IfcUnitType.Area p1);

    /// <summary>
    /// Volume unit type, passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ned(Native.IfcRootDocument* p0, Native.IfcUnitType.volume p1);

    /// <summary>
    /// Power unit type, passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nee(Native.IfcRootDocument* p0, Native.IfcUnitType.power p1);

    /// <summary>
    /// Passes the schema enum by value. neg below returns the same enum type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nef(Native.IfcRootDocument* p0, Native.IfcSchema.enumName p1);

    /// <summary>
    /// Returns the schema enum by value. A value outside its named members is not rejected.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcSchema.enumName neg(Native.IfcRootDocument* p0);

    /// <summary>
    /// Takes a document and a std.fs pointer, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int neh(Native.IfcRootDocument* p0, std.fs* p1);

    /// <summary>
    /// Takes a document and a std.fk pointer, and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nei(Native.IfcRootDocument* p0, std.fk* p1);

    /// <summary>
    /// Returns Native.logical for a document and a unit type enum.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.logical nej(Native.IfcRootDocument* p0, Native.IfcUnit.enumUnitType p1);

    /// <summary>
    /// Takes and returns a one-byte bool for a document.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nek(Native.IfcRootDocument* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Takes two std.basic_string_char pointers and returns a one-byte bool. Both share one type,
    /// so the compiler does not check their order.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nel(std.basic_string_char* p0, std.basic_string_char* p1);

    /// <summary>
    /// Takes door style and filling pointers, and returns a one-byte bool. nio below does the same
    /// for a window style.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nem(Native.IfcBaseDoorStyle* p0, Native.IfcBaseFilling* p1);

    /// <summary>
    /// A P21PropertySingleValue pointer with a one-byte bool in and out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nen(Native.P21PropertySingleValue* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// A P21Polyline pointer with a one-byte bool in and out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool neo(Native.P21Polyline* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Takes a P21Polyline and a std.fs pointer, and returns an int. neq has the same shape for a
    /// polyloop.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nep(Native.P21Polyline* p0, std.fs* p1);

    /// <summary>
    /// Same shape as nep, for P21Polyloop.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int neq(Native.P21Polyloop* p0, std.fs* p1);

    /// <summary>
    /// Takes a connection surface geometry pointer and a root entity pointer, and returns an int.
    /// The nes overload below takes the same pair but returns a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int ner(Native.IfcBaseConnectionSurfaceGeometry* p0, Native.IfcRootEntity* p1);

    /// <summary>
    /// The first nes overload, with a std.fs pointer second. A null literal as the second argument
    /// is ambiguous between the two nes overloads and does not compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nes(Native.IfcBaseConnectionSurfaceGeometry* p0, std.fs* p1);

    /// <summary>
    /// The second nes overload, with a root entity pointer second. The overload is chosen from the
    /// static pointer type of that argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nes(Native.IfcBaseConnectionSurfaceGeometry* p0, Native.IfcRootEntity* p1);

    /// <summary>
    /// Takes a connection surface geometry pointer and an IfcBaseAxis2Placement3D pointer, and
    /// returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool net(Native.IfcBaseConnectionSurfaceGeometry* p0, Native.IfcBaseAxis2Placement3D* p1);

    /// <summary>
    /// Takes one appliance type pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void neu(Native.IfcBaseElectricApplianceType* p0);

    /// <summary>
    /// Returns a P21SiUnit pointer for a P21DerivedUnitElement.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21SiUnit* nev(Native.P21DerivedUnitElement* p0);

    /// <summary>
    /// Takes a root unit and a unit type enum by value. The enum is not range-checked.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nex(Native.IfcRootUnit* p0, Native.IfcUnit.enumUnitType p1);

    /// <summary>
    /// Takes a space pointer and a double. ney, nez, nfa, nfb, nfc and nfd share this exact
    /// signature, so only the name decides which one a call reaches.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ney(Native.IfcBaseSpace* p0, double p1);

    /// <summary>
    /// Same signature as ney. A NaN argument is passed unchanged, because nothing on the managed
    /// side checks it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nez(Native.IfcBaseSpace* p0, double p1);

    /// <summary>
    /// Same signature as ney.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nfa(Native.IfcBaseSpace* p0, double p1);

    /// <summary>
    /// Same signature as ney.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nfb(Native.IfcBaseSpace* p0, double p1);

    /// <summary>
    /// Same signature as ney.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nfc(Native.IfcBaseSpace* p0, double p1);

    /// <summary>
    /// Same signature as ney, the sixth of this shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nfd(Native.IfcBaseSpace* p0, double p1);

    /// <summary>
    /// Takes a space pointer and a std.fs pointer, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nff(Native.IfcBaseSpace* p0, std.fs* p1);

    /// <summary>
    /// Takes a P21UnitAssignment pointer and a std.fs pointer, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nfg(Native.P21UnitAssignment* p0, std.fs* p1);

    /// <summary>
    /// Takes one junction box type pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nfh(Native.IfcBaseJunctionBoxType* p0);

    /// <summary>
    /// Takes a mapped item pointer and a cartesian point pointer. nfj below takes three doubles in
    /// place of a point.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nfi(Native.IfcBaseMappedItem* p0, Native.IfcBaseCartesianPoint* p1);

    /// <summary>
    /// Takes a mapped item pointer and three doubles.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nfj(Native.IfcBaseMappedItem* p0, double p1, double p2, double p3);

    /// <summary>
    /// Takes a mapped item pointer and a std.fs pointer, and returns an int. nfl has the same
    /// signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nfk(Native.IfcBaseMappedItem* p0, std.fs* p1);

    /// <summary>
    /// Same signature as nfk.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nfl(Native.IfcBaseMappedItem* p0, std.fs* p1);

    /// <summary>
    /// Returns a narrow character pointer for an SI unit. nfn has the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* nfm(Native.IfcBaseSiUnit* p0);

    /// <summary>
    /// Same signature as nfm.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* nfn(Native.IfcBaseSiUnit* p0);

    /// <summary>
    /// Passes the unit prefix enum by value. nfp below passes the unit name enum.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nfo(Native.IfcBaseSiUnit* p0, Native.IfcUnit.enumUnitPrefix p1);

    /// <summary>
    /// Passes the unit name enum by value. A different enum type, such as the prefix enum, needs a
    /// cast to be passed here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nfp(Native.IfcBaseSiUnit* p0, Native.IfcUnit.enumUnitName p1);

    /// <summary>
    /// Takes a filling pointer and a geometry entity pointer, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nfr(Native.IfcBaseFilling* p0, Native.IfcGeometryEntity* p1);

    /// <summary>
    /// Takes a flow entity pointer and a covering pointer, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nfs(Native.IfcBaseFlowEntity* p0, Native.IfcBaseCovering* p1);

    /// <summary>
    /// Takes one switching device type pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nft(Native.IfcBaseSwitchingDeviceType* p0);

    /// <summary>
    /// Takes a ValueStruct pointer and returns nothing. nam above takes the same type and returns
    /// it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nfv(Native.IfcProperty.ValueStruct* p0);

    /// <summary>
    /// The enum arguments are passed by value as native enums. Their underlying numeric values must
    /// match the native definitions exactly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Document* nfw(Native.P21Document* p0, std.fk* p1, Native.IfcFile.mode p2, Native.IfcFile.optimized.isOptimized p3);

    /// <summary>
    /// Takes a document and a std.fs pointer, and returns a P21Polyline pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Polyline* nfx(Native.P21Document* p0, std.fs* p1);

    /// <summary>
    /// Expects IfcBaseCartesianPoint and IfcBaseDirection pointers. The P21CartesianPoint and
    /// P21Direction pointers returned by ngc and ngb are different pointer types, and they need
    /// explicit casts to be passed here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Axis2Placement3D* nfy(Native.P21Document* p0, Native.IfcBaseCartesianPoint* p1, Native.IfcBaseDirection* p2, Native.IfcBaseDirection* p3);

    /// <summary>
    /// Takes only a document and returns a P21Building pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Building* nfz(Native.P21Document* p0);

    /// <summary>
    /// Takes only a document and returns a P21BuildingStorey pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21BuildingStorey* nga(Native.P21Document* p0);

    /// <summary>
    /// Takes a document plus three doubles, and returns a P21Direction pointer. ngc below has the
    /// same arguments and differs only in its result type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Direction* ngb(Native.P21Document* p0, double p1, double p2, double p3);

    /// <summary>
    /// Same arguments as ngb, returning a P21CartesianPoint pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21CartesianPoint* ngc(Native.P21Document* p0, double p1, double p2, double p3);

    /// <summary>
    /// Takes only a document and returns a P21OwnerHistory pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21OwnerHistory* ngd(Native.P21Document* p0);

    /// <summary>
    /// Takes only a document and returns a P21Project pointer. nhn has the identical signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Project* nge(Native.P21Document* p0);

    /// <summary>
    /// Takes only a document and returns a P21Site pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Site* ngf(Native.P21Document* p0);

    /// <summary>
    /// Takes only a document and returns a P21UnitAssignment pointer. nho has the identical
    /// signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21UnitAssignment* ngg(Native.P21Document* p0);

    /// <summary>
    /// Takes only a document and returns a P21DerivedUnit pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21DerivedUnit* ngh(Native.P21Document* p0);

    /// <summary>
    /// Takes a document, a root entity pointer and an int, and returns a P21DerivedUnitElement
    /// pointer. nev above takes that result type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21DerivedUnitElement* ngi(Native.P21Document* p0, Native.IfcRootEntity* p1, int p2);

    /// <summary>
    /// Takes only a document and returns a P21SiUnit pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21SiUnit* ngj(Native.P21Document* p0);

    /// <summary>
    /// Takes a document and a Native.logical by value. ngl and ngm share these arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Wall* ngk(Native.P21Document* p0, Native.logical p1);

    /// <summary>
    /// Same arguments as ngk, returning a P21Floor pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Floor* ngl(Native.P21Document* p0, Native.logical p1);

    /// <summary>
    /// Same arguments as ngk, returning a P21RoofSlab pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21RoofSlab* ngm(Native.P21Document* p0, Native.logical p1);

    /// <summary>
    /// Takes only a document and returns a P21Space pointer. nhr below also returns one but takes a
    /// narrow string as well.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Space* ngn(Native.P21Document* p0);

    /// <summary>
    /// Takes a document and two doubles, and returns a P21Window pointer. ngq has the same
    /// arguments, so the two doubles' order is the only check against swapping values.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Window* ngo(Native.P21Document* p0, double p1, double p2);

    /// <summary>
    /// Takes only a document and returns a P21WindowStyle pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21WindowStyle* ngp(Native.P21Document* p0);

    /// <summary>
    /// Same arguments as ngo, returning a P21Door pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Door* ngq(Native.P21Document* p0, double p1, double p2);

    /// <summary>
    /// Takes only a document and returns a P21DoorStyle pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21DoorStyle* ngr(Native.P21Document* p0);

    /// <summary>
    /// These three arguments are 32-bit floats, not doubles. Passing doubles here would not match
    /// the native frame layout.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21PresentationStyleAssignment* ngs(Native.P21Document* p0, float p1, float p2, float p3);

    /// <summary>
    /// Takes only a document and returns a P21Covering pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Covering* ngt(Native.P21Document* p0);

    /// <summary>
    /// Takes a document and an enumIfcRelDecomposes value. ngv, ngw and ngy take the same two
    /// arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21FlowMovingDevice* ngu(Native.P21Document* p0, Native.enumIfcRelDecomposes p1);

    /// <summary>
    /// Same arguments as ngu.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21DistributionChamberElement* ngv(Native.P21Document* p0, Native.enumIfcRelDecomposes p1);

    /// <summary>
    /// Same arguments as ngu.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21FlowController* ngw(Native.P21Document* p0, Native.enumIfcRelDecomposes p1);

    /// <summary>
    /// Adds a segment classification enum before the enumIfcRelDecomposes value. The two enums are
    /// of different types, so swapping them fails to compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21FlowSegment* ngx(Native.P21Document* p0, Native.BsSegmentType.Classification p1, Native.enumIfcRelDecomposes p2);

    /// <summary>
    /// Same arguments as ngu.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21FlowTerminal* ngy(Native.P21Document* p0, Native.enumIfcRelDecomposes p1);

    /// <summary>
    /// Three enums follow the document, each of a different type, so the compiler checks their
    /// order.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21FlowFitting* ngz(Native.P21Document* p0, Native.BsFittingType.Classification p1, Native.BsFittingType.PrimaryClassification p2, Native.enumIfcRelDecomposes p3);

    /// <summary>
    /// Takes a document and two std.fk pointers. The two share a type, so the compiler does not
    /// check their order.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21System* nha(Native.P21Document* p0, std.fk* p1, std.fk* p2);

    /// <summary>
    /// Takes a document and three std.fk pointers, again all of one type, so the compiler does not
    /// check their order.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Zone* nhb(Native.P21Document* p0, std.fk* p1, std.fk* p2, std.fk* p3);

    /// <summary>
    /// Takes only a document and returns a P21DistributionChamberElementType pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21DistributionChamberElementType* nhc(Native.P21Document* p0);

    /// <summary>
    /// Takes a document and a std.fk pointer, and returns a P21Material pointer, the type nhe takes
    /// next.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Material* nhd(Native.P21Document* p0, std.fk* p1);

    /// <summary>
    /// Accepts the P21Material pointer type that nhd returns, so that result can be passed
    /// directly, followed by a double.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21MaterialLayer* nhe(Native.P21Document* p0, Native.P21Material* p1, double p2);

    /// <summary>
    /// Takes a document and a std.fk pointer, and returns a P21MaterialLayerSet pointer, the type
    /// nhg takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21MaterialLayerSet* nhf(Native.P21Document* p0, std.fk* p1);

    /// <summary>
    /// Takes the P21MaterialLayerSet pointer type that nhf returns, then two enums of different
    /// types and a double.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21MaterialLayerSetUsage* nhg(Native.P21Document* p0, Native.P21MaterialLayerSet* p1, Native.MaterialSet.enumLayerSetDirection p2, Native.MaterialSet.enumDirectionSense p3, double p4);

    /// <summary>
    /// Takes an IfcMaterialSelect pointer. A P21Material pointer from nhd is a different pointer
    /// type and needs an explicit cast here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21RelAssociatesMaterial* nhh(Native.P21Document* p0, Native.IfcMaterialSelect* p1);

    /// <summary>
    /// Takes only a document and returns a P21RelDefinesByProperties pointer, the type nch takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21RelDefinesByProperties* nhi(Native.P21Document* p0);

    /// <summary>
    /// Takes a document and a std.fk pointer, and returns a P21PropertySet pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21PropertySet* nhj(Native.P21Document* p0, std.fk* p1);

    /// <summary>
    /// There are four overloads of nhk that differ only in the last argument's type. The one that
    /// runs is chosen at compile time from the static type of that argument, so an int literal goes
    /// to the int overload, not the double one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21PropertySingleValue* nhk(Native.P21Document* p0, std.fk* p1, Native.IfcUnit.enumMeasure p2, std.fk* p3);

    /// <summary>
    /// This is the overload with a one-byte bool last argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21PropertySingleValue* nhk(Native.P21Document* p0, std.fk* p1, Native.IfcUnit.enumMeasure p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    /// <summary>
    /// The int overload of nhk. A byte or short argument also binds here, because conversion to int
    /// is better than conversion to double.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21PropertySingleValue* nhk(Native.P21Document* p0, std.fk* p1, Native.IfcUnit.enumMeasure p2, int p3);

    /// <summary>
    /// The double overload of nhk. Float and long arguments bind here, because long converts
    /// implicitly to double but not to int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21PropertySingleValue* nhk(Native.P21Document* p0, std.fk* p1, Native.IfcUnit.enumMeasure p2, double p3);

    /// <summary>
    /// Three enums of different types follow the document, so the compiler checks their order.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21RelSpaceBoundary* nhl(Native.P21Document* p0, Native.SpaceBoundary.enumPhysicalOrVirtual p1, Native.SpaceBoundary.enumInternalOrExternal p2, Native.SpaceBoundary.enumLevel p3);

    /// <summary>
    /// Takes only a document and returns a P21ConnectionSurfaceGeometry pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21ConnectionSurfaceGeometry* nhm(Native.P21Document* p0);

    /// <summary>
    /// Same signature as nge.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Project* nhn(Native.P21Document* p0);

    /// <summary>
    /// Same signature as ngg.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21UnitAssignment* nho(Native.P21Document* p0);

    /// <summary>
    /// Takes a document and a std.fs pointer, and returns an int. nhq adds an element entity
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nhp(Native.P21Document* p0, std.fs* p1);

    /// <summary>
    /// Same as nhp, with an element entity pointer third.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nhq(Native.P21Document* p0, std.fs* p1, Native.IfcElementEntity* p2);

    /// <summary>
    /// Takes a narrow character pointer. A managed string has to be converted to bytes in native or
    /// pinned memory before the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Space* nhr(Native.P21Document* p0, sbyte* p1);

    /// <summary>
    /// Returns a one-byte bool for a document. nht has the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nhs(Native.P21Document* p0);

    /// <summary>
    /// Same signature as nhs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nht(Native.P21Document* p0);

    /// <summary>
    /// Takes a property value and a std.fk pointer, and returns a pointer of the std.fk type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fk* nhu(Native.IfcRootPropertyValue* p0, std.fk* p1);

    /// <summary>
    /// Takes a property value pointer and a ValueStruct pointer, and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nhv(Native.IfcRootPropertyValue* p0, Native.IfcProperty.ValueStruct* p1);

    /// <summary>
    /// Takes one flow controller pointer and returns nothing. nbo also takes a flow controller,
    /// together with a subtype enum.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nhw(Native.IfcBaseFlowController* p0);

    /// <summary>
    /// Takes an owner history pointer and a std.fk pointer. nhy, nhz, nia and nib share this
    /// signature, five in all, so only the name chooses among them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nhx(Native.IfcBaseOwnerHistory* p0, std.fk* p1);

    /// <summary>
    /// Same signature as nhx.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nhy(Native.IfcBaseOwnerHistory* p0, std.fk* p1);

    /// <summary>
    /// Same signature as nhx.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nhz(Native.IfcBaseOwnerHistory* p0, std.fk* p1);

    /// <summary>
    /// Same signature as nhx.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nia(Native.IfcBaseOwnerHistory* p0, std.fk* p1);

    /// <summary>
    /// Same signature as nhx, the fifth of this shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nib(Native.IfcBaseOwnerHistory* p0, std.fk* p1);

    /// <summary>
    /// Returns a P21Site pointer for a project. nid returns a building for the same argument type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Site* nic(Native.P21Project* p0);

    /// <summary>
    /// Returns a P21Building pointer for a project.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Building* nid(Native.P21Project* p0);

    /// <summary>
    /// Takes a relation pointer and a space pointer, and returns a one-byte bool. nif and nig take
    /// the same relation type with other types second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nie(Native.IfcBaseRelSpaceBoundary* p0, Native.IfcBaseSpace* p1);

    /// <summary>
    /// Same relation type, with an element entity second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nif(Native.IfcBaseRelSpaceBoundary* p0, Native.IfcElementEntity* p1);

    /// <summary>
    /// Same relation type, with a connection surface geometry second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nig(Native.IfcBaseRelSpaceBoundary* p0, Native.IfcBaseConnectionSurfaceGeometry* p1);

    /// <summary>
    /// A property set pointer with a one-byte bool in and out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nih(Native.P21PropertySet* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Takes a property set and a std.fs pointer, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nii(Native.P21PropertySet* p0, std.fs* p1);

    /// <summary>
    /// Takes chamber type and chamber element pointers, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nij(Native.IfcBaseDistributionChamberElementType* p0, Native.IfcBaseDistributionChamberElement* p1);

    /// <summary>
    /// Takes a circle and a std.fq pointer, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nik(Native.IfcBaseCircle* p0, std.fq* p1);

    /// <summary>
    /// Takes surface entity and mapped item pointers. nim below returns a mapped item from a
    /// surface entity and a shape representation.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nil(Native.IfcBaseSurfaceEntity* p0, Native.IfcBaseMappedItem* p1);

    /// <summary>
    /// Returns a mapped item pointer. The garbage collector neither tracks nor frees it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.IfcBaseMappedItem* nim(Native.IfcBaseSurfaceEntity* p0, Native.IfcBaseShapeRepresentation* p1);

    /// <summary>
    /// Takes one distribution point pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nin(Native.IfcBaseElectricDistributionPoint* p0);

    /// <summary>
    /// Takes window style and filling pointers, and returns a one-byte bool, matching nem for door
    /// styles.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nio(Native.IfcBaseWindowStyle* p0, Native.IfcBaseFilling* p1);

    /// <summary>
    /// Returns a P21CartesianPoint pointer for a P21MappedItem.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21CartesianPoint* nip(Native.P21MappedItem* p0);

    /// <summary>
    /// Takes one distribution control element pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void niq(Native.IfcBaseDistributionControlElement* p0);

    /// <summary>
    /// Takes building and storey pointers, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nir(Native.IfcBaseBuilding* p0, Native.IfcBaseBuildingStorey* p1);

    /// <summary>
    /// Takes a building and a std.fs pointer, and returns an int. niu has the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nis(Native.IfcBaseBuilding* p0, std.fs* p1);

    /// <summary>
    /// Returns ElementComposition by value. Its size and layout must match the native type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.ElementComposition nit(Native.IfcBaseBuilding* p0);

    /// <summary>
    /// Same signature as nis.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int niu(Native.IfcBaseBuilding* p0, std.fs* p1);

    /// <summary>
    /// Takes an IfcTypeProperty and a std.fs pointer, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int niv(Native.IfcTypeProperty* p0, std.fs* p1);

    /// <summary>
    /// Takes derived unit and derived unit element pointers, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool niw(Native.IfcBaseDerivedUnit* p0, Native.IfcBaseDerivedUnitElement* p1);

    /// <summary>
    /// Takes a derived unit and a std.fs pointer, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nix(Native.IfcBaseDerivedUnit* p0, std.fs* p1);

    /// <summary>
    /// Takes zone and space pointers, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool niy(Native.IfcBaseZone* p0, Native.IfcBaseSpace* p1);

    /// <summary>
    /// Takes a zone and a std.fs pointer, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int niz(Native.IfcBaseZone* p0, std.fs* p1);

    /// <summary>
    /// Returns a P21Polyloop pointer for a P21Face.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Polyloop* nja(Native.P21Face* p0);

    /// <summary>
    /// Takes system and element entity pointers, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool njb(Native.IfcBaseSystem* p0, Native.IfcElementEntity* p1);

    /// <summary>
    /// Takes a system and a std.fs pointer, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int njc(Native.IfcBaseSystem* p0, std.fs* p1);

    /// <summary>
    /// Takes one energy conversion device pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void njd(Native.IfcBaseEnergyConversionDevice* p0);

    /// <summary>
    /// Takes project and site pointers, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool njf(Native.IfcBaseProject* p0, Native.IfcBaseSite* p1);

    /// <summary>
    /// Takes one fan type pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void njg(Native.IfcBaseFanType* p0);

    /// <summary>
    /// Takes layer set and layer pointers, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool njh(Native.IfcBaseMaterialLayerSet* p0, Native.IfcBaseMaterialLayer* p1);

    /// <summary>
    /// Returns a P21Axis2Placement3D pointer for a P21LocalPlacement.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Axis2Placement3D* nji(Native.P21LocalPlacement* p0);

    /// <summary>
    /// Takes unit assignment and root entity pointers, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool njj(Native.IfcBaseUnitAssignment* p0, Native.IfcRootEntity* p1);

    /// <summary>
    /// A cartesian point pointer with a one-byte bool in and out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool njk(Native.P21CartesianPoint* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Takes a quantity and a std.fk pointer, and returns a std.fk pointer. njm has the same
    /// signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fk* njl(Native.IfcBaseQuantity* p0, std.fk* p1);

    /// <summary>
    /// Same signature as njl.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fk* njm(Native.IfcBaseQuantity* p0, std.fk* p1);

    /// <summary>
    /// Takes one light fixture type pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void njn(Native.IfcBaseLightFixtureType* p0);

    /// <summary>
    /// Takes a P21CompositeCurve and a std.fs pointer, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int njo(Native.P21CompositeCurve* p0, std.fs* p1);

    /// <summary>
    /// Takes one outlet type pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void njp(Native.IfcBaseOutletType* p0);

    /// <summary>
    /// Takes one electric heater type pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void njq(Native.IfcBaseElectricHeaterType* p0);

    /// <summary>
    /// Returns a P21Line pointer for a composite curve segment. njs and njt return other curve
    /// types from the same argument type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Line* njr(Native.P21CompositeCurveSegment* p0);

    /// <summary>
    /// Returns a P21Circle pointer for a composite curve segment.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Circle* njs(Native.P21CompositeCurveSegment* p0);

    /// <summary>
    /// Returns a P21Polyline pointer for a composite curve segment.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.P21Polyline* njt(Native.P21CompositeCurveSegment* p0);

    /// <summary>
    /// Takes one pump type pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nju(Native.IfcBasePumpType* p0);

    /// <summary>
    /// Takes one electric motor type pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void njv(Native.IfcBaseElectricMotorType* p0);

    /// <summary>
    /// The first argument is a raw pointer to doubles. The buffer must be large enough for whatever
    /// the native side writes through it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void Trans3D(double* p0, Native.IfcBaseAxis2Placement3D* p1, g.nf* p2);

    /// <summary>
    /// The bool result is one byte, as with the other native bool returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool njw(std.fq* p0, double p1, std.fq* p2);

    /// <summary>
    /// Takes a std.fq pointer and a double, and returns a double. An int argument widens to double
    /// implicitly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static double njx(std.fq* p0, double p1);

    /// <summary>
    /// Takes three std.fq pointers and returns a one-byte bool. They share a type, so the compiler
    /// does not check their order.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool njy(std.fq* p0, std.fq* p1, std.fq* p2);

    /// <summary>
    /// Takes a narrow character pointer and an int, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool njz(sbyte* p0, int p1);

    /// <summary>
    /// Takes a TriangleNet pointer, a std.fq pointer and a double, and returns a TriangleNet
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Calc.TriangleNet* nka(Calc.TriangleNet* p0, std.fq* p1, double p2);

    /// <summary>
    /// Returns an int for a TriangleNet pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nkb(Calc.TriangleNet* p0);

    /// <summary>
    /// Takes a TriangleNet and a std.gr pointer, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nkc(Calc.TriangleNet* p0, std.gr* p1);

    /// <summary>
    /// __RTDynamicCast returns null when the cast is not valid. The result must be checked before
    /// it is used.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    /// <summary>
    /// Takes a narrow character pointer and returns nothing. A C# string literal has to be
    /// converted to bytes in native or pinned memory first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void forceDumpAssertToLog(sbyte* p0);

    /// <summary>
    /// fabs and sqrt follow C semantics. sqrt of a negative number returns NaN; it does not throw.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static double fabs(double p0);

    /// <summary>
    /// acos is defined only for inputs from -1 to 1. A rounding error such as 1.0000000001 gives
    /// NaN, so computed cosines are usually clamped before the call.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static double acos(double p0);

    /// <summary>
    /// sqrt(-0.0) returns -0.0, and sqrt of positive infinity is positive infinity; only inputs
    /// below zero give NaN. For example, 25.0 gives 5.0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static double sqrt(double p0);

    /// <summary>
    /// This returns a one-byte C++ bool, so U1 marshaling is required here too.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nkd(std.ios_base* p0);

    /// <summary>
    /// Returns an int for a std.ios_base pointer. nkd above returns a one-byte bool for the same
    /// argument type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nke(std.ios_base* p0);

    /// <summary>
    /// There are two nkf overloads with different arity. The one with the long argument is a
    /// separate native entry point, not a default-argument form of the other.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static long nkf(std.ios_base* p0);

    /// <summary>
    /// This overload takes a 64-bit C# long and returns one. An int argument widens to long
    /// implicitly, so nkf(p, 5) binds here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static long nkf(std.ios_base* p0, long p1);

    /// <summary>
    /// Takes one std.fx pointer and returns nothing. It is imported from msvcp100.dll with the
    /// Cdecl convention.
    /// </summary>
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nkg(std.fx* p0);

    /// <summary>
    /// Takes one std.fy pointer and returns nothing.
    /// </summary>
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nkh(std.fy* p0);

    /// <summary>
    /// An int and a one-byte bool follow the pointer. The bool is marshaled as U1, so exactly one
    /// byte, 0 or 1, reaches the native side.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nki(std.fy* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Returns a std.fx pointer for a std.fy pointer.
    /// </summary>
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fx* nkj(std.fy* p0);

    /// <summary>
    /// The bool sits between a pointer and an int, and it is marshaled as one byte. Reordering
    /// these arguments would shift every argument after it.
    /// </summary>
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fj* nkk(std.fj* p0, std.fx* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

    /// <summary>
    /// Takes one std.fj pointer and returns nothing. nkm has the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nkl(std.fj* p0);

    /// <summary>
    /// Same signature as nkl.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nkm(std.fj* p0);

    /// <summary>
    /// Takes and returns a pointer of the std.fj type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fj* nkn(std.fj* p0);

    /// <summary>
    /// The second argument is a signed byte. A C# char needs an explicit cast, and in unchecked
    /// code (sbyte)(char)200 becomes -56.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int nko(std.fx* p0, sbyte p1);

    /// <summary>
    /// Returns a narrow character pointer for a std.fx pointer. nkq, nku, nkx, nky, nkz and nlb
    /// have the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* nkp(std.fx* p0);

    /// <summary>
    /// Same signature as nkp.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* nkq(std.fx* p0);

    /// <summary>
    /// Takes a std.fx pointer and an int. nks has the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nkr(std.fx* p0, int p1);

    /// <summary>
    /// Same signature as nkr.
    /// </summary>
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nks(std.fx* p0, int p1);

    /// <summary>
    /// Takes and returns a pointer of the std.fy type.
    /// </summary>
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fy* nkt(std.fy* p0);

    /// <summary>
    /// Same signature as nkp.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* nku(std.fx* p0);

    /// <summary>
    /// Returns a std.fj pointer for a std.fy pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fj* nkv(std.fy* p0);

    /// <summary>
    /// Takes one std.fj pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nkw(std.fj* p0);

    /// <summary>
    /// Same signature as nkp.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* nkx(std.fx* p0);

    /// <summary>
    /// Same signature as nkp.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* nky(std.fx* p0);

    /// <summary>
    /// Same signature as nkp.
    /// </summary>
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* nkz(std.fx* p0);

    /// <summary>
    /// Three narrow character pointers follow the first pointer. They share a type, so the compiler
    /// cannot catch them being passed in the wrong order.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nla(std.fx* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// Same signature as nkp, the seventh of that shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* nlb(std.fx* p0);

    /// <summary>
    /// The three-argument nlc. The overload below adds another character pointer, and the compiler
    /// chooses between them only by argument count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nlc(std.fx* p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// The four-argument nlc overload.
    /// </summary>
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nlc(std.fx* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// A signed 8-bit result. Bytes 0x80 to 0xFF come back negative; for example, 0xE9 reads as
    /// -23. A cast to byte recovers the unsigned value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte nld(std.fy* p0);

    /// <summary>
    /// Takes and returns a pointer of the std.fx type.
    /// </summary>
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fx* nle(std.fx* p0);

    /// <summary>
    /// The long argument and the long result are both 64-bit in C#. An int argument widens
    /// implicitly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static long nlf(std.fx* p0, sbyte* p1, long p2);

    /// <summary>
    /// The character is passed as uint, so a double-byte character is encoded in one value, not as
    /// two separate bytes.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static byte* _mbschr(byte* p0, uint p1);

    /// <summary>
    /// Takes nothing and returns a one-byte bool, imported from msvcp100.dll.
    /// </summary>
    [DllImport("msvcp100.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool nlg();

    /// <summary>
    /// Takes a std.fk pointer and an unsigned 32-bit value, and returns an untyped pointer that
    /// must be cast before use. A negative int needs an explicit cast and then reaches the native
    /// side as a value above 2147483647.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* nlh(std.fk* p0, uint p1);

    /// <summary>
    /// strcat and strcpy do not check the destination's size. The caller must ensure it holds the
    /// full result plus the terminating zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* strcat(sbyte* p0, sbyte* p1);

    /// <summary>
    /// fclose must be called exactly once for each successful fopen. A null result from fopen must
    /// not be passed to it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int fclose(_iobuf* p0);

    /// <summary>
    /// fopen returns null on failure. Both the path and the mode are ANSI strings.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static _iobuf* fopen(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Copies up to and including the terminating zero, and returns the destination pointer.
    /// Overlapping source and destination give undefined results.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* strcpy(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Returns the base of the C runtime's stream array. In msvcrt, stdin, stdout and stderr are
    /// its elements 0, 1 and 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static _iobuf* __iob_func();

    /// <summary>
    /// _ctime64 returns a shared static buffer that ends in a newline, and it returns null for
    /// times it cannot represent.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* _ctime64(long* p0);

    /// <summary>
    /// The argument is in radians. Because Math.PI is not exact, sin(Math.PI) returns about
    /// 1.2e-16, not 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static double sin(double p0);

    /// <summary>
    /// Rounds toward positive infinity. For example, ceil(-1.5) is -1 and ceil(2.0) stays 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static double ceil(double p0);

    /// <summary>
    /// Takes radians like sin. cos(Math.PI / 2) gives about 6.1e-17 rather than exactly 0, so
    /// results near zero need a tolerance.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static double cos(double p0);

    /// <summary>
    /// atan2 takes y first and x second, and returns an angle between -pi and pi. For example,
    /// atan2(1, 0) is pi/2.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static double atan2(double p0, double p1);

    /// <summary>
    /// Rounds toward negative infinity. For example, floor(-1.5) is -2, while a cast to int
    /// truncates -1.5 to -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static double floor(double p0);

    /// <summary>
    /// The _FILETIME values count 100-nanosecond intervals since 1601 in UTC. Conversion is needed
    /// before mixing them with local time.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int LocalFileTimeToFileTime(_FILETIME* p0, _FILETIME* p1);

    /// <summary>
    /// Every handle from CreateFileA or CreateFileMappingA must be closed exactly once with
    /// CloseHandle. A failed CreateFileA returns INVALID_HANDLE_VALUE, not null, and that value
    /// must not be closed.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int CloseHandle(void* p0);

    /// <summary>
    /// CreateDirectoryA fails if the directory already exists. The last error then tells that case
    /// apart from a real failure.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int CreateDirectoryA(sbyte* p0, _SECURITY_ATTRIBUTES* p1);

    /// <summary>
    /// Compares byte by byte as unsigned values until a difference or the terminating zero, and
    /// only the sign of the result is meaningful. For example, "abc" against "abd" is negative, and
    /// "abc" against "ab" is positive.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int strcmp(sbyte* p0, sbyte* p1);

    /// <summary>
    /// A zero return means failure. The bytes-read count can be less than requested at end of file
    /// without the call failing.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    /// <summary>
    /// GetFileAttributesA returns INVALID_FILE_ATTRIBUTES (all bits set) when the path does not
    /// exist, so the result must be checked against that before any bit is tested.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static uint GetFileAttributesA(sbyte* p0);

    /// <summary>
    /// Returns zero on failure. Because SetLastError is set, Marshal.GetLastWin32Error gives the
    /// reason. The written-count pointer may be null only when an OVERLAPPED structure is passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    /// <summary>
    /// The three times are creation, last access and last write, in that order. A null pointer
    /// leaves that time unchanged, and the handle needs write-attributes access.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int SetFileTime(void* p0, _FILETIME* p1, _FILETIME* p2, _FILETIME* p3);

    /// <summary>
    /// malloc returns null on failure, and the memory is not zeroed. It must be released with free,
    /// not with delete.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* malloc(ulong p0);

    /// <summary>
    /// calloc zeroes the memory and returns null when count times size would overflow.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* calloc(ulong p0, ulong p1);

    /// <summary>
    /// free(null) is a no-op. Freeing the same pointer twice corrupts the heap.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void free(void* p0);

    /// <summary>
    /// Returns zero when a field is out of range, for example a month of 13. The day-of-week field
    /// is ignored.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int SystemTimeToFileTime(_SYSTEMTIME* p0, _FILETIME* p1);

    /// <summary>
    /// A return of INVALID_SET_FILE_POINTER is only an error if the last error is also non-zero,
    /// because it is a valid low 32-bit offset when a high-part pointer is supplied.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static uint SetFilePointer(void* p0, int p1, int* p2, uint p3);

    /// <summary>
    /// The flags and disposition are raw Win32 uint values. The function returns
    /// INVALID_HANDLE_VALUE on failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

    /// <summary>
    /// Fills the structure for an open handle and returns zero on failure. The file size is split
    /// into high and low 32-bit fields and combined as (high &lt;&lt; 32) | low.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int GetFileInformationByHandle(void* p0, _BY_HANDLE_FILE_INFORMATION* p1);

    /// <summary>
    /// CreateFileMappingA returns null on failure, unlike CreateFileA, which returns
    /// INVALID_HANDLE_VALUE.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* CreateFileMappingA(void* p0, _SECURITY_ATTRIBUTES* p1, uint p2, uint p3, uint p4, sbyte* p5);

    /// <summary>
    /// Cannot fail and returns nothing. It fills every field of the structure, including
    /// milliseconds, with the current local time.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void GetLocalTime(_SYSTEMTIME* p0);

    /// <summary>
    /// srand seeds rand for the calling thread. Seeding with the same value reproduces the same
    /// sequence.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void srand(uint p0);

    /// <summary>
    /// rand returns values from 0 to RAND_MAX, which is 32767 in the Microsoft C runtime. It is not
    /// suitable where unpredictability matters.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static int rand();

    /// <summary>
    /// Keeps the input's time zone, so a UTC file time gives a UTC system time. It returns zero on
    /// failure.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int FileTimeToSystemTime(_FILETIME* p0, _SYSTEMTIME* p1);

    /// <summary>
    /// strncpy does not write a terminating zero if the source is at least as long as the count.
    /// When it is shorter, it pads the rest of the destination with zeros.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* strncpy(sbyte* p0, sbyte* p1, ulong p2);

    /// <summary>
    /// The returned handle belongs to the system and must not be destroyed. The HWND__ pointer is
    /// an opaque handle, not memory to read.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static HWND__* GetDesktopWindow();

    /// <summary>
    /// GetTickCount wraps to zero after about 49.7 days. Intervals must be computed by unsigned
    /// subtraction, which stays correct across one wrap.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static uint GetTickCount();

    /// <summary>
    /// Every view returned by MapViewOfFile must be unmapped with UnmapViewOfFile before the
    /// mapping handle is closed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int UnmapViewOfFile(void* p0);

    /// <summary>
    /// MapViewOfFile returns null on failure. The offset must be a multiple of the system
    /// allocation granularity.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* MapViewOfFile(void* p0, uint p1, uint p2, uint p3, ulong p4);

    /// <summary>
    /// The return value is only the low 32 bits of the size, and the high part goes through the
    /// pointer. For example, a 5 GiB file returns 1 GiB with a high part of 1.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static uint GetFileSize(void* p0, uint* p1);

    /// <summary>
    /// _mbsicmp compares case-insensitively and is aware of multibyte characters. It returns
    /// _NLSCMPERROR on invalid input.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int _mbsicmp(byte* p0, byte* p1);

    /// <summary>
    /// Has no DllImport, so its body is native code in this image. It takes nothing and returns an
    /// untyped pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _getFiberPtrId();

    /// <summary>
    /// In the C runtime this reports a runtime error selected by the int and ends the process, so
    /// it does not return.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void _amsg_exit(int p0);

    /// <summary>
    /// The security cookie must be initialized before any function that checks it runs, which is
    /// why it is called at startup ahead of other native code.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void __security_init_cookie();

    /// <summary>
    /// Suspends the calling thread for at least the given number of milliseconds. A value of 0
    /// gives the rest of the time slice to other ready threads, and 0xFFFFFFFF never returns on its
    /// own.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void Sleep(uint p0);

    /// <summary>
    /// _cexit runs the C runtime's exit processing but does not end the process.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void _cexit();

    /// <summary>
    /// Takes an exception-pointers record and returns an int. The record belongs to the exception
    /// dispatch in progress and is valid only during that dispatch.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// terminate ends the process immediately. No managed finally blocks run after it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void terminate();
}
