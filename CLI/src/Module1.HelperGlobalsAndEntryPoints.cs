/*
 * Declares several hundred 64-bit static globals and a group of extern entry points whose bodies
 * are native code in the image, as one part of the partial class Module1. All parts compile into a
 * single class, so the Destruct overloads here join those of the container entry points and must
 * differ from them by parameter types. Entry points on std.basic_string_char take sbyte* text, one
 * byte per unit. Those on std.fk take C# char* text, two bytes per unit. The globals start at 0
 * and are only written by code outside this file.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The native globals and entry points that the string and iterator helpers and the allocation and
/// state helpers call: the globals their initializers copy (AssignFirstGlobal, AssignSecondGlobal,
/// ResetState*, SyncState*; InitializeFirstGlobal of the container helpers also writes afi) and the
/// native string, vector and kbool entry points.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Each line declares two 64-bit globals that start at 0. Nothing here ties the two names on a
    /// line together beyond sharing the declaration.
    /// </summary>
    internal static long afi, afp;
    internal static long awh, bgy;
    internal static long ccf, cdb;
    internal static long cwf, dwa;
    internal static long fcb, fck;
    internal static long fun, fvi;
    internal static long fxv, fya;
    internal static long fyk, fyq;
    internal static long fzg, fzp;
    internal static long gad, gaj;
    internal static long gau, gba;
    internal static long gbk, gbp;
    internal static long gbw, gcb;
    internal static long gcg, gcl;
    internal static long gcq, gcv;
    internal static long gdg, gdl;
    internal static long gdu, gdz;
    internal static long gei, gen;
    internal static long gex, gfc;
    internal static long ggs, ggx;
    internal static long ghk, ghp;
    internal static long gii, giq;
    internal static long giz, gjf;
    internal static long gjo, gju;
    internal static long gkb, gkh;
    internal static long gkr, gkw;
    internal static long glc, glh;
    internal static long glp, glu;
    internal static long gmi, gmn;
    internal static long gmu, gmz;
    internal static long gnh, gnm;
    internal static long gnw, gob;
    internal static long gok, gop;
    internal static long got, goy;
    internal static long gpj, gpp;
    internal static long gpy, gqd;
    internal static long gqj, gqo;
    internal static long gqx, grc;
    internal static long grj, gro;
    internal static long gru, grz;
    internal static long gtk, gtp;
    internal static long gua, gug;
    internal static long gum, gur;
    internal static long gvd, gvj;
    internal static long gvr, gvw;
    internal static long gwm, gws;
    internal static long gxd, gxi;
    internal static long gxt, gxy;
    internal static long gyh, gym;
    internal static long gyx, gzd;
    internal static long gzl, gzr;
    internal static long hpn, hqw;
    internal static long hsl, hss;
    internal static long htf, hto;
    internal static long hud, hup;
    internal static long hux, hvd;
    internal static long hvs, hwe;
    internal static long hxf, hxl;
    internal static long hya, hyg;
    internal static long hyl, hyr;
    internal static long hza, hzg;
    internal static long hzr, hzx;
    internal static long iam, iar;
    internal static long ibc, ibj;
    internal static long icc, ich;
    internal static long ict, icy;
    internal static long idf, idk;
    internal static long idr, idw;
    internal static long iej, iep;
    internal static long ifn, ifs;
    internal static long igc, igi;
    internal static long igs, igy;
    internal static long ihe, ihj;
    internal static long iht, ihz;
    internal static long iiu, ijb;
    internal static long ijo, iju;
    internal static long ijz, ikf;
    internal static long ikl, ikq;
    internal static long ilc, ili;
    internal static long ilp, ilv;
    internal static long imd, imj;
    internal static long imt, imy;
    internal static long ina, inf;
    internal static long inh, inm;
    internal static long ins, iny;
    internal static long iol, ioq;
    internal static long iow, ipb;
    internal static long ipi, ipn;
    internal static long ipu, iqa;
    internal static long iqs, iqy;
    internal static long irg, irl;
    internal static long irz, isf;
    internal static long isp, isz;
    internal static long itn, its;
    internal static long iuc, iuh;
    internal static long ivl, ivq;
    internal static long ivy, iwd;
    internal static long iwo, iwt;
    internal static long ixc, ixh;
    internal static long iya, iyh;
    internal static long iyx, izc;
    internal static long izj, izo;
    internal static long jab, jag;
    internal static long jap, jax;
    internal static long jbo, jbt;
    internal static long jbz, jce;
    internal static long jch, jcm;
    internal static long jcv, jdf;
    internal static long jdn, jdy;
    internal static long jed, jei;
    internal static long jeq, jev;
    internal static long jfc, jfh;
    internal static long jfm, jfr;
    internal static long jgf, jgk;
    internal static long jgt, jgy;
    internal static long jhq, jhv;
    internal static long jih, jin;
    internal static long jir, jiw;
    internal static long jiz, jje;
    internal static long jjm, jjr;
    internal static long jjv, jka;
    internal static long jkm, jks;
    internal static long jld, jlj;
    internal static long jlm, jlr;
    internal static long jlu, jlz;
    internal static long jmc, jmh;
    internal static long jmk, jmp;
    internal static long jms, jmx;
    internal static long jna, jnf;
    internal static long jnn, jns;
    internal static long joa, jof;
    internal static long joo, jot;
    internal static long jpc, jph;
    internal static long jpo, jpt;
    internal static long jqb, jqg;
    internal static long jqr, jqw;
    internal static long jrb, jrg;
    internal static long jrt, jry;
    internal static long jsg, jsl;
    internal static long jsu, jsz;
    internal static long jth, jtm;
    internal static long jua, juf;
    internal static long jve, jvj;
    internal static long jvp, jvu;
    internal static long jvx, jwc;
    internal static long jwp, jwu;
    internal static long jwz, jxe;
    internal static long jxs, jxy;
    internal static long jyq, jyw;
    internal static long jzo, jzt;
    internal static long jzz, kae;
    internal static long kbe, kbj;
    internal static long kdp, kdw;
    internal static long keg, kem;
    internal static long kgg, kgy;
    internal static long kid, kij;
    internal static long kiq, kiv;
    internal static long kjf, kjk;
    internal static long kjr, kjw;
    internal static long kkc, kkh;
    /// <summary>
    /// klj and kks_ stand alone rather than in pairs; the trailing underscore is part of the name
    /// kks_.
    /// </summary>
    internal static long klj;
    internal static long kks_;
    internal static long klx, kmc;
    internal static long kml, kmr;
    internal static long kne, knj;
    internal static long kns, kny;
    internal static long koj, koo;
    internal static long kpo, kpu;
    internal static long kqc, kqh;
    internal static long kqo, kqt;
    internal static long krc, krh;
    internal static long kru, ksa;
    internal static long ksp, ksv;
    internal static long ktn, ktu;
    internal static long kuf, kuk;

    /// <summary>
    /// lht, lhu and lhv share one signature: a string pointer, an sbyte* text and two 64-bit
    /// values, returning a 64-bit value. Because their names differ, they are separate native
    /// functions, not overloads.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static ulong lht(std.basic_string_char* p0, sbyte* p1, ulong p2, ulong p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static ulong lhu(std.basic_string_char* p0, sbyte* p1, ulong p2, ulong p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static ulong lhv(std.basic_string_char* p0, sbyte* p1, ulong p2, ulong p3);

    /// <summary>
    /// lig and lih mirror that shape for std.fk, but their text is C# char*, so it is read in
    /// 16-bit units.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static ulong lig(std.fk* p0, char* p1, ulong p2, ulong p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static ulong lih(std.fk* p0, char* p1, ulong p2, ulong p3);

    /// <summary>
    /// Calls here cross into native code with no managed type check. A pointer that is already
    /// destroyed, or cast from another type, reaches the native destructor just the same.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void Destruct(std.vector_IfcRootInstance* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void Destruct(std.fs* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void Destruct(std.fr* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void Destruct(std.fq* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void Destruct(std.gr* p0);

    /// <summary>
    /// Both arguments point to the same string type. _Assign_rv returns nothing, so a caller sees
    /// its effect only through the memory p0 and p1 point at.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Assign_rv(std.basic_string_char* p0, std.basic_string_char* p1);

    /// <summary>
    /// The two lnf overloads differ in their source: another string with two 64-bit values, or
    /// sbyte* text with one. Both return a string pointer, so the result can go straight into
    /// another string call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.basic_string_char* lnf(std.basic_string_char* p0, std.basic_string_char* p1, ulong p2, ulong p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.basic_string_char* lnf(std.basic_string_char* p0, sbyte* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.basic_string_char* lng(std.basic_string_char* p0, sbyte* p1, ulong p2);

    /// <summary>
    /// The bool crosses as a single byte because of MarshalAs U1, followed by a 64-bit value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Tidy(std.basic_string_char* p0, [MarshalAs(UnmanagedType.U1)] bool p1, ulong p2);

    /// <summary>
    /// _Assign_rv and _Tidy reappear for std.fk with the same parameter shapes as their
    /// basic_string_char forms. Only the string type in the pointer decides which native function a
    /// call reaches.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Assign_rv(std.fk* p0, std.fk* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void _Tidy(std.fk* p0, [MarshalAs(UnmanagedType.U1)] bool p1, ulong p2);

    /// <summary>
    /// lqf has three overloads on std.fk: char* text with a count, another std.fk with two 64-bit
    /// values, or a 64-bit value followed by one char.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fk* lqf(std.fk* p0, char* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fk* lqf(std.fk* p0, std.fk* p1, ulong p2, ulong p3);

    /// <summary>
    /// Here the char is passed by value, one UTF-16 unit, after the ulong. Swapping the two
    /// arguments in a call fails to compile, because char converts to ulong implicitly but ulong
    /// never converts to char.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static std.fk* lqf(std.fk* p0, ulong p1, char p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void lzg(std.fv* p0);

    /// <summary>
    /// The two compare overloads return a plain int, which PreserveSig passes back unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int compare(std.basic_string_char* p0, std.basic_string_char* p1);

    /// <summary>
    /// The char* side is 16-bit text, so this overload pairs with std.fk and not with the 8-bit
    /// std.basic_string_char.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static int compare(std.fk* p0, char* p1);

    /// <summary>
    /// mlx is the only entry point here that takes a kbool layout type, the 8-byte block sh.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe extern static void mlx(sh* p0);
}
