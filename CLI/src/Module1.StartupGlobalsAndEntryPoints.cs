/*
 * Holds the start-up and shutdown state of the mixed managed and native module, several hundred
 * more 64-bit globals, a few managed helpers and a long run of native entry point declarations.
 * The managed helpers fall into four groups: AppDomain access; one GCHandle slot, whose raw value
 * is kept as a void*; two throw helpers that wrap failures in NativeSupport.ModuleLoadException;
 * and small 3D vector routines working on raw double pointers. The GCHandle slot must be set
 * before it is read and freed once. Every other method is declared extern with native code as its
 * body, covering container and iterator operations, the kbool engine's lists, links, nodes, lines
 * and records, and zip reading and writing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The C++/CLI start-up state, the native globals of the AssignSlot initializers, the geometry
/// helpers behind gm_cs_check_axis, and the native entry points of the standard-library containers
/// and of the kbool polygon engine and zip code.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Both reasons start at uint.MaxValue rather than 0, so a stored 0 differs from the starting
    /// value.
    /// </summary>
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    /// <summary>
    /// The start-up state and the four progress states below begin at their zero value, as all
    /// static fields do.
    /// </summary>
    internal static __enative_startup_state __native_startup_state;
    internal static NativeSupport.Progress.State loadProgress;
    internal static NativeSupport.Progress.State cleanupProgress;
    internal static NativeSupport.Progress.State registrationProgress;
    internal static NativeSupport.Progress.State initProgress;
    internal static bool defaultDomainInitialized;
    internal static bool nativeCrtStarted;
    internal static bool nativeInitFlag;
    internal static bool nativeModuleInitialized;
    internal static int exitInProgress;
    internal static int exitPendingCount;
    internal static int moduleRefCount;
    internal static int nativeStateRefCount;
    /// <summary>
    /// Holds the IntPtr form of a GCHandle as a raw pointer, or null when no state object is set.
    /// In this file only SetNativeStateObject and FreeNativeStateObject write it.
    /// </summary>
    internal unsafe static void* nativeStateHandle;
    internal unsafe static void* currentCallback;
    internal unsafe static void* defaultCallback;
    internal unsafe static void* exceptionState;
    internal unsafe static void* initialExceptionState;
    /// <summary>
    /// exitListSizeM is an unsigned 64-bit value declared next to the two exit pointers below.
    /// </summary>
    internal static ulong exitListSizeM;
    /// <summary>
    /// A delegate*&lt;void&gt;* addresses a slot that holds a function pointer taking and returning
    /// nothing. With no unmanaged keyword, that function pointer uses the managed calling
    /// convention.
    /// </summary>
    internal unsafe static delegate*<void>* onExitBeginM;
    internal unsafe static delegate*<void>* onExitEndM;

    /// <summary>
    /// Another run of 64-bit globals, 0 until something assigns them. A line holds one or two
    /// names, and the grouping implies no relation between them.
    /// </summary>
    internal static long fyx, fza;
    internal static long fzm, fzq;
    internal static long gag, gan;
    internal static long gbb, gbf;
    internal static long gbq, gbu;
    internal static long gce, gch;
    internal static long gco, gcr;
    internal static long gcw, gcz;
    internal static long gde, gdh;
    internal static long gds, gdv;
    internal static long gee, geh;
    internal static long geq, geu;
    internal static long gfd, gfg;
    internal static long ggw, ggz;
    internal static long ghm;
    internal static long gij, gip;
    internal static long giy, gjc;
    internal static long gjl, gjp;
    internal static long gjw, gka;
    internal static long gkk, gkn;
    internal static long gkt;
    internal static long gle;
    internal static long glv, gly;
    internal static long gmf;
    internal static long gmq, gmt;
    internal static long gnd, gng;
    internal static long gnp, gns;
    internal static long gnz;
    internal static long goo;
    internal static long gox, gpa;
    internal static long gpg;
    internal static long gps, gpv;
    internal static long gqc, gqf;
    internal static long gql;
    internal static long gsc;
    internal static long gsn, gsr;
    internal static long gsx, gta;
    internal static long gth, gtl;
    internal static long gtx, gub;
    internal static long guj;
    internal static long gvc, gvg;
    internal static long gvu;
    internal static long gwf, gwi;
    internal static long gwr, gwu;
    internal static long gxg, gxk;
    internal static long gxs, gxw;
    internal static long hnu, hpb;
    internal static long hqq, hqv;
    internal static long hri, hrp;
    internal static long hse, hso;
    internal static long hsw, hta;
    internal static long htp, htz;
    internal static long hvb, hvf;
    internal static long hvu, hvy;
    internal static long hwd, hwh;
    internal static long hwq, hwu;
    internal static long hxj;
    internal static long hxy, hyb;
    internal static long hyq;
    internal static long hzj, hzm;
    internal static long hzy, iab;
    internal static long iai, ial;
    internal static long ias, iav;
    internal static long ibi, ibm;
    internal static long ick, icn;
    internal static long icx, idb;
    internal static long idl, idp;
    internal static long idv, idy;
    internal static long iei, iem;
    internal static long ifh, ifm;
    internal static long ifz, igd;
    internal static long igm;
    internal static long igv;
    internal static long ihh, ihl;
    internal static long ihs, ihw;
    internal static long iie, iii;
    internal static long iis, iiv;
    internal static long iix, ija;
    internal static long ijc, ijf;
    internal static long ijl;
    internal static long ikb, ike;
    internal static long ikk, ikn;
    internal static long iku, ikx;
    internal static long ile;
    internal static long ima, ime;
    internal static long imm, imp;
    internal static long ind;
    internal static long inr, ioa;
    internal static long ioo, ior;
    internal static long ipe;
    internal static long iqi, iql;
    internal static long iqt, iqw;
    internal static long irh, irk;
    internal static long irt, irw;
    internal static long isu;
    internal static long itk;
    internal static long itu, itx;
    internal static long iuk, iun;
    internal static long iuw, ivc;
    internal static long ivt, ivw;
    internal static long iwc, iwf;
    internal static long iwi, iwl;
    internal static long iwu;
    internal static long ixk, ixt;
    internal static long ixy, iyb;
    internal static long iyj, iym;
    internal static long iyt, iyw;
    internal static long izb, ize;
    internal static long izs, izv;
    internal static long jae, jah;
    internal static long jaz, jbc;
    internal static long jbs;
    internal static long jbw;
    internal static long jcc, jcf;
    internal static long jcn, jcq;
    internal static long jcu, jcx;
    internal static long jdj;
    internal static long jec;
    internal static long jef;
    internal static long jel, jeo;
    internal static long jer, jeu;
    internal static long jex, jfa;
    internal static long jfd, jfg;
    internal static long jfj;
    internal static long jfu, jfx;
    internal static long jgi;
    internal static long jgr, jgu;
    internal static long jhd, jhg;
    internal static long jhn;
    internal static long jhy, jib;
    internal static long jim, jip;
    internal static long jiu, jix;
    internal static long jjk, jjn;
    internal static long jjy;
    internal static long jkh, jkk;
    internal static long jkv;
    internal static long jml, jmo;
    internal static long jmu;
    internal static long jnd;
    internal static long jnq, jnt;
    internal static long jny, job;
    internal static long jop;
    internal static long jpl, jpp;
    internal static long jqh, jqk;
    internal static long jqq, jqt;
    internal static long jru, jrx;
    internal static long jud, jui;
    internal static long jus, juw;
    internal static long jwq, jxg;
    internal static long jyn, jyr;
    internal static long jyy, jzb;
    internal static long jzl;
    internal static long jzv, jzy;
    internal static long kah;
    internal static long kas, kbh;
    internal static long kbv, kby;
    internal static long kch, kcl;
    internal static long kcy, kdb;
    internal static long kdk, kdo;
    internal static long kea, ked;
    internal static long kfd, kfh;
    internal static long kfp, kfs;
    internal static long kfz, kgc;
    internal static long kgl, kgo;
    internal static long khb, khf;
    internal static long khu, khy;
    internal static long kjg, kjj;

    internal static bool IsDefaultAppDomain()
    {
        return AppDomain.CurrentDomain.IsDefaultAppDomain();
    }

    /// <summary>
    /// The handler joins ProcessExit of the current AppDomain. Adding the same handler twice makes
    /// it run twice, as with any multicast event.
    /// </summary>
    internal static void AddProcessExitHandler(EventHandler handler)
    {
        AppDomain.CurrentDomain.ProcessExit += handler;
    }

    /// <summary>
    /// nativeStateHandle holds the raw value of a GCHandle to the state object, or null.
    /// </summary>
    internal static unsafe object GetNativeStateTarget()
    {
        // Null means SetNativeStateObject has not run or FreeNativeStateObject has already cleared
        // the slot. Returning early keeps GCHandle.FromIntPtr from receiving zero, a value it
        // rejects with InvalidOperationException.
        if (nativeStateHandle == null)
        {
            return null;
        }
        // The Target of a live handle is the object last passed to SetNativeStateObject.
        return GCHandle.FromIntPtr(new IntPtr(nativeStateHandle)).Target;
    }

    internal static unsafe void SetNativeStateObject(object state)
    {
        // GCHandle.Alloc with no type argument makes a Normal handle, which keeps state reachable
        // by the garbage collector until Free is called. Only the handle's IntPtr is kept, stored
        // as void*.
        nativeStateHandle = GCHandle.ToIntPtr(GCHandle.Alloc(state)).ToPointer();
    }

    internal static unsafe void FreeNativeStateObject()
    {
        // Requires a handle set by SetNativeStateObject. With the slot null, FromIntPtr receives
        // zero and throws InvalidOperationException.
        GCHandle.FromIntPtr(new IntPtr(nativeStateHandle)).Free();
        // Clearing the slot after Free makes GetNativeStateTarget return null instead of resolving
        // a handle that no longer exists.
        nativeStateHandle = null;
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        // This method always throws and never returns normally, so a call to it ends the caller's
        // path.
        throw new NativeSupport.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// The load failure stays the inner exception; the failure met while releasing the module, when
    /// there is one, gives the message.
    /// </summary>
    internal static void ThrowNestedLoadException(Exception innerException, Exception nestedException)
    {
        // With no nested failure, the message passed is null. For a load failure A and a release
        // failure B, the exception carries B's message and A as InnerException.
        throw new NativeSupport.ModuleLoadException(nestedException == null ? null : nestedException.Message, innerException);
    }

    internal static unsafe double gm_point_distance(double* p1, double* p2)
    {
        // Reads three doubles from each pointer, so both must point at x, y, z in that order.
        // Example: (0,0,0) and (3,4,0) give dx = -3, dy = -4, dz = 0, and sqrt(9 + 16 + 0) = 5.
        double dx = p1[0] - p2[0];
        double dy = p1[1] - p2[1];
        double dz = p1[2] - p2[2];
        return Math.Sqrt(dx * dx + dy * dy + dz * dz);
    }

    /// <summary>
    /// Copies the 3D vector src into dst scaled to length 1.
    /// </summary>
    internal static unsafe void gm_vector_normalcopy(double* dst, double* src)
    {
        // The length is computed before any write, which is why dst may be the same array as src.
        // Example: (3,0,4) has length 5 and becomes (0.6, 0, 0.8). A zero vector divides 0 by 0
        // and gives NaN in every component.
        double length = Math.Sqrt(src[0] * src[0] + src[1] * src[1] + src[2] * src[2]);
        dst[0] = src[0] / length;
        dst[1] = src[1] / length;
        dst[2] = src[2] / length;
    }

    /// <summary>
    /// res = a x b, scaled to length 1; res must not be a or b.
    /// </summary>
    internal static unsafe void l_crossproduct_normalized(double* a, double* b, double* res)
    {
        // Cross writes the raw product into res, and the normalization then reads and rewrites res
        // in place, which gm_vector_normalcopy allows. Example: a = (2,0,0) and b = (0,3,0) give
        // (0,0,6), then (0,0,1). Parallel inputs give a zero product and therefore NaN components.
        Cross(a, b, res);
        gm_vector_normalcopy(res, res);
    }

    /// <summary>
    /// result = a x b; result must not be a or b.
    /// </summary>
    internal static unsafe void Cross(double* a, double* b, double* result)
    {
        // Each component is written before the next is computed. If result were a, result[0] would
        // replace a[0] before result[1] reads it. Example: a = (1,0,0) and b = (0,1,0) give (0·0 −
        // 0·1, 0·0 − 1·0, 1·1 − 0·0) = (0,0,1).
        result[0] = a[1] * b[2] - a[2] * b[1];
        result[1] = a[2] * b[0] - a[0] * b[2];
        result[2] = a[0] * b[1] - a[1] * b[0];
    }

    /// <summary>
    /// The Y of a kbool point, the 8 bytes after its X (GetPointX).
    /// </summary>
    internal static unsafe long GetPointY(LPoint* a)
    {
        // Casting to byte* first makes +8 a byte offset. The same +8 on an LPoint* would move 8
        // whole points, which is 128 bytes.
        return *(long*)((byte*)a + 8);
    }

    /// <summary>
    /// The point and node iterators compare through their iterator base, as C++ did by upcasting.
    /// </summary>
    internal static unsafe bool IteratorsEqual(std.PointIterator* iterator, std.PointIterator* _Other)
    {
        // A C# pointer cast keeps the address unchanged, so this relies on the iterator base
        // sitting at offset 0 of PointIterator. The call then resolves to the _Iterator_base_aux
        // overload.
        return IteratorsEqual((std._Iterator_base_aux*)iterator, (std._Iterator_base_aux*)_Other);
    }

    internal static unsafe bool IteratorsEqual(std.NodeIterator* iterator, std.NodeIterator* _Other)
    {
        // NodeIterator relies on the same zero offset of its iterator base.
        return IteratorsEqual((std._Iterator_base_aux*)iterator, (std._Iterator_base_aux*)_Other);
    }

    /// <summary>
    /// Everything below is native code linked into the image.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal extern static bool IsNativeStartupContext();

    /// <summary>
    /// These start-up and cleanup entry points have no managed body. PreserveSig means the runtime
    /// turns no HRESULT into an exception, so a failure shows only in whatever the native function
    /// does.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void InitializeDefaultDomain();

    /// <summary>
    /// A pointer to a NativeSupport.LanguageSupport can come from a local, from unmanaged memory,
    /// or from a managed-heap object pinned with fixed for the length of the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void InitializeNativeModule(NativeSupport.LanguageSupport* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void CleanupNativeModule();

    /// <summary>
    /// _app_exit_callback and _exit_callback take and return nothing, the same shape as the
    /// function pointers that onExitBeginM and onExitEndM address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void _app_exit_callback();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static void _exit_callback();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std._Aux_cont* AllocateContainers(ulong p0, std._Aux_cont* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ConstructMapIterator(std.MapContainer.iterator* p0, long p1, std.MapContainer* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.MapTreeBase._Node* GetMapHead(std.MapContainer* p0);

    /// <summary>
    /// Returns a pointer to a node pointer, so writing through it changes the pointer stored at
    /// that location in native memory, not a copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.MapTreeBase._Node** GetNodeChildSlot(std.MapTreeBase._Node* p0);

    /// <summary>
    /// Returns the address of a single byte rather than its value, so a read through it sees the
    /// current byte and a write through it changes that byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static sbyte* GetNodeIsNil(std.MapTreeBase._Node* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void DestroyIdBuffer(std.IdBuffer* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void DestroyEwBuffer(std.EwBuffer* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void DestroyValueBlock(std.CppValueBlock* p0);

    /// <summary>
    /// The nine ReleaseLayout overloads take LayoutBaseI through LayoutBaseQ, one per letter, and
    /// the argument's pointer type picks the native function.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ReleaseLayout(std.LayoutBaseI* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ReleaseLayout(std.LayoutBaseJ* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ReleaseLayout(std.LayoutBaseK* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ReleaseLayout(std.LayoutBaseL* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ReleaseLayout(std.LayoutBaseM* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ReleaseLayout(std.LayoutBaseN* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ReleaseLayout(std.LayoutBaseO* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ReleaseLayout(std.LayoutBaseP* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ReleaseLayout(std.LayoutBaseQ* p0);

    /// <summary>
    /// The DereferenceIterator overloads return a pointer into native storage whose type follows
    /// the iterator: Native.Point for a point iterator, std.EwBuffer for a node iterator.
    /// IncrementIterator has a void result, so any change it makes goes through its argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Native.Point* DereferenceIterator(std.PointIterator* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void IncrementIterator(std.PointIterator* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.EwBuffer* DereferenceIterator(std.NodeIterator* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void IncrementIterator(std.NodeIterator* p0);

    /// <summary>
    /// MarshalAs U1 reads the result as a one-byte C++ bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool IsEqualPointer(std.PointerBase* p0, std.PointerBase* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void mns(std.HeaderData* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void mps(std.PointerBase* p0, std.ElementPointer* p1, std._Container_base_aux* p2);

    /// <summary>
    /// AdvanceVectorRef takes a signed 64-bit step, so a negative value is representable as well as
    /// a positive one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void AdvanceVectorRef(std.PointerBase* p0, long p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.ElementPointer* _Allocate(ulong p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Construct(std.ElementPointer* p0, std.ElementPointer* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* qcm(std.ElementPointer* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void qcn(std.ElementPointer* p0, std.ElementPointer* p1);

    /// <summary>
    /// The three GetIteratorDistance overloads, for IteratorRight, IteratorBeta and IteratorDelta,
    /// return a signed 64-bit value, so a negative result is representable.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static long GetIteratorDistance(std.IteratorRight* p0, std.IteratorRight* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static long GetIteratorDistance(std.IteratorBeta* p0, std.IteratorBeta* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static long GetIteratorDistance(std.IteratorDelta* p0, std.IteratorDelta* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void mvj(std.IteratorBeta* p0, Native.IfcRootEntity** p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void mmm(std.ListNodeBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void mzb(std.HolderBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void mzc(std.NodeBase* p0);

    /// <summary>
    /// IsEqualPair also returns a one-byte bool through MarshalAs U1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool IsEqualPair(std.PairNodeBase* p0, std.PairNodeBase* p1);

    /// <summary>
    /// The kbool block starts here. It declares destructors for GraphList, Graph, ListBase,
    /// LinkBucket, KBoolLine, KBoolLink, Node, Record and ScanBeam, plus calls on links, nodes,
    /// lines and records.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void GraphList_Destruct(GraphList* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ncf(Bool_Engine* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void Graph_Destruct(Graph* p0);

    /// <summary>
    /// ListBase_Construct has two forms, empty or from a LinkBucket. Both work on a ListBase at an
    /// address the caller supplies.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ListBase_Construct(ListBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ListBase_Construct(ListBase* p0, LinkBucket* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ListBase_Destruct(ListBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool hitroot(ListBase* p0);

    /// <summary>
    /// This IncrementIterator takes a ListBase and an int, unlike the iterator-only forms above;
    /// their different parameter lists keep the overloads apart.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void IncrementIterator(ListBase* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void LinkBucket_Destruct(LinkBucket* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nfy(ListBase* p0, void* p1);

    /// <summary>
    /// takeover has two overloads, one taking a LinkBucket and one taking another ListBase as its
    /// second argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void takeover(ListBase* p0, LinkBucket* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void takeover(ListBase* p0, ListBase* p1);

    /// <summary>
    /// The two has overloads take a KBoolLink or a Node to check against a ListBase, each returning
    /// a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool has(ListBase* p0, KBoolLink* p1);

    /// <summary>
    /// item returns void*, so the caller casts the result to the element type the list holds, and
    /// the cast is unchecked.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* item(ListBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void KBoolLine_Destruct(KBoolLine* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void Intersect_simple(KBoolLine* p0, KBoolLine* p1);

    /// <summary>
    /// nic has two overloads: one takes two 64-bit values and returns one, and the other takes a
    /// single value and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static long nic(KBoolLine* p0, long p1, long p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nic(KBoolLine* p0, long p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nio(ListBase* p0, KBoolLink* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool has(ListBase* p0, Node* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool BeenHere(KBoolLink* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Node* GetBeginNode(KBoolLink* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static Node* GetEndNode(KBoolLink* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int GetGraphNum(KBoolLink* p0);

    /// <summary>
    /// IsMarkedLeft and IsMarkedRight take the operation as a BOOL_OP passed by its int value;
    /// BOOL_AND, for example, is 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool IsMarkedLeft(KBoolLink* p0, BOOL_OP p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool IsMarkedRight(KBoolLink* p0, BOOL_OP p1);

    /// <summary>
    /// OutProduct takes two links and a double and returns a LinkStatus: 0, 1 or 2 for LS_INPUT,
    /// LS_ON or LS_OUTPUT.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static LinkStatus OutProduct(KBoolLink* p0, KBoolLink* p1, double p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal extern static double GetAccur(long p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void nkb(KBoolLink* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void KBoolLink_Destruct(KBoolLink* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void Node_Destruct(Node* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static KBoolLink* nlr(Node* p0, KBoolLink* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void Record_Destruct(Record* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static KBoolLink* GetLink(Record* p0);

    /// <summary>
    /// Ysp returns a double, and Direction returns a DIRECTION, RT_IN as 0 or RT_OUT as 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static double Ysp(Record* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static DIRECTION Direction(Record* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe extern static bool Equal(Record* p0, Record* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static KBoolLine* GetLine(Record* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ScanBeam_Destruct(ScanBeam* p0);

    /// <summary>
    /// The zip block starts here. TUnzip and TZip each have a destructor, and write and read on a
    /// TZip take a byte buffer and a 32-bit length and return a 32-bit unsigned value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void TUnzip_Destruct(TUnzip* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void TZip_Destruct(TZip* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static uint write(TZip* p0, sbyte* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static uint read(TZip* p0, sbyte* p1, uint p2);

    /// <summary>
    /// CopyValueBlock takes two value blocks, while ReleaseValueBlock and DestroyValueBlock each
    /// take one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void CopyValueBlock(std.CppValueBlock* p0, std.CppValueBlock* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void ReleaseValueBlock(std.CppValueBlock* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void AssignValueRef(std.CppValueRef* p0, std.CppValueRef* p1);

    /// <summary>
    /// OpenZipInternal and CreateZipInternal return the ZipHandle pointer that UnzipItemInternal
    /// and ZipAddInternal take as their first argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static ZipHandle* OpenZipInternal(void* p0, uint p1, uint p2, sbyte* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static uint UnzipItemInternal(ZipHandle* p0, int p1, void* p2, uint p3, uint p4);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static ZipHandle* CreateZipInternal(void* p0, uint p1, uint p2, sbyte* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static uint ZipAddInternal(ZipHandle* p0, sbyte* p1, void* p2, uint p3, uint p4);

    /// <summary>
    /// decrypt_byte and update_keys take a pointer to 32-bit words, so that state lives in memory
    /// the caller owns. The U-prefixed pair below has the same signatures.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int decrypt_byte(uint* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int update_keys(uint* p0, sbyte p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int Udecrypt_byte(uint* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int Uupdate_keys(uint* p0, sbyte p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int strcmpcasenosensitive_internal(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Takes nine arguments: the archive state, an unz_file_info_s pointer and a void*, then three
    /// pointer-and-uint pairs, p3 with p4, p5 with p6, and p7 with p8.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int unzlocal_GetCurrentFileInfoInternal(ZipArchiveState* p0, unz_file_info_s* p1, void* p2, sbyte* p3, uint p4, void* p5, uint p6, sbyte* p7, uint p8);

    /// <summary>
    /// Unlike the declarations above, this one goes through DllImport to msvcrt.dll with cdecl.
    /// SetLastError true makes the runtime save the thread's last Win32 error after the call, for
    /// Marshal.GetLastWin32Error to return.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void* _encode_pointer(void* p0);

    /// <summary>
    /// _mbsnbcpy copies at most p2 bytes of the multibyte text p1 into p0 and returns p0. If p1 is
    /// p2 bytes long or longer, no terminating zero is added, so p0 can end without one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged, MethodCodeType = MethodCodeType.Native)]
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static byte* _mbsnbcpy(byte* p0, byte* p1, ulong p2);
}
