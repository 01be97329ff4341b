/*
 * Gathers small static helpers that wrap C runtime calls, forward container and list operations to
 * base routines, order polygon links, and map point statuses to action codes. Most wrappers
 * reinterpret @this as a base or other pointer type, pass it on and return the same pointer so
 * calls can be chained. A long run of AssignSlot methods each copy one static field of Module1
 * into another, so what they store depends on when they run relative to whatever fills the source
 * fields. The Destroy methods share one order: the type's cleanup runs on the intact object, and
 * only then, if bit 0 of the flag is set, is the memory freed. The link comparers return -1, 0 or
 * 1 from node coordinates, graph numbers or squared lengths, and the two action tables turn a pair
 * of endpoint statuses into a small integer code.
 */
using System;
using System.Runtime.InteropServices;
using std;
using Native;

internal partial class Module1
{
    /// <summary>
    /// _mbsstr treats both strings as multibyte text. It returns null when _s2 does not occur in
    /// _s1.
    /// </summary>
    internal static unsafe sbyte* FindSubstring(sbyte* _s1, sbyte* _s2)
    {
        // The casts only change the pointer's static type between sbyte* and byte*, so no bytes
        // are copied. A non-null result points into the memory of _s1 itself and stays usable only
        // as long as that buffer does.
        return (sbyte*)_mbsstr((byte*)_s1, (byte*)_s2);
    }

    /// <summary>
    /// A null pointer yields 0 instead of reaching strlen, which must not be given null.
    /// </summary>
    internal static unsafe int LSTRLEN(sbyte* _s1)
    {
        int result;
        if (_s1 != null)
        {
            // strlen counts bytes up to the first zero byte, not characters, so multibyte text
            // reports more than its character count. The size_t result is narrowed to int here.
            result = (int)strlen(_s1);
        }
        else
        {
            result = 0;
        }
        return result;
    }

    internal static unsafe void removeLeadingSpaces(sbyte* pszData)
    {
        // 32 is the ASCII code for a space, the only character value this wrapper passes on.
        // Nothing is returned, so any change to the text has to be made through pszData itself.
        removeLeadingChar((sbyte)32, pszData, false);
    }

    internal static unsafe void AssignSlot01()
    {
        // Each AssignSlot method is a single static copy with no check and no return. The source
        // field is read at call time, so calling one before its source is set copies whatever the
        // source holds at that moment.
        fyx = fza;
    }

    internal static unsafe void AssignSlot02()
    {
        fzm = fzq;
    }

    internal static unsafe void AssignSlot03()
    {
        gag = gan;
    }

    internal static unsafe void AssignSlot04()
    {
        gbb = gbf;
    }

    internal static unsafe void AssignSlot05()
    {
        gbq = gbu;
    }

    internal static unsafe void AssignSlot06()
    {
        gce = gch;
    }

    internal static unsafe void AssignSlot07()
    {
        gco = gcr;
    }

    internal static unsafe void AssignSlot08()
    {
        gcw = gcz;
    }

    internal static unsafe void AssignSlot09()
    {
        gde = gdh;
    }

    internal static unsafe void AssignSlot10()
    {
        gds = gdv;
    }

    internal static unsafe void AssignSlot11()
    {
        gee = geh;
    }

    internal static unsafe void AssignSlot12()
    {
        geq = geu;
    }

    internal static unsafe void AssignSlot13()
    {
        gfd = gfg;
    }

    internal static unsafe void AssignSlot14()
    {
        // Same one-field copy as the methods above. Calling it a second time repeats the copy, and
        // the result depends only on the source's value at that moment.
        ggw = ggz;
    }

    /// <summary>
    /// Inverse of IsEqualPointer on the same two pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualPointer(PointerBase* @this, PointerBase* _Right)
    {
        return !IsEqualPointer(@this, _Right);
    }

    internal static unsafe HeaderBlock* FinalizeHeader(HeaderBlock* @this)
    {
        // The header is handed to mns as a HeaderData at the same address. The unchanged pointer
        // is returned so the call can sit inside an expression.
        mns((HeaderData*)@this);
        return @this;
    }

    internal static unsafe VectorRef* ResetVectorBase(VectorRef* @this, ElementPointer* _Ptr, _Container_base_aux* _Pvector)
    {
        // The vector reference is seen as its PointerBase and forwarded with the element pointer
        // and container to mps. The same @this comes back unchanged.
        mps((PointerBase*)@this, _Ptr, _Pvector);
        return @this;
    }

    internal static unsafe void DeallocateBuffer(AllocatorRef* @this, ElementPointer* _Ptr, ulong count)
    {
        // Only _Ptr reaches delete, so the count passed in has no effect on how the buffer is
        // released.
        delete(_Ptr);
    }

    internal static unsafe ElementPointer* AllocateBuffer(AllocatorRef* @this, ulong _Count)
    {
        // _Count is forwarded to _Allocate together with a fixed second argument of 0. The
        // allocator object itself is not consulted.
        return _Allocate(_Count, 0uL);
    }

    internal static unsafe VectorRef* AdvanceVectorRef(VectorRef* @this, long _Off)
    {
        // Because @this is cast to PointerBase*, the call binds to a different overload instead of
        // recursing into this method. The same pointer is returned, so any advance by _Off must be
        // made through it.
        AdvanceVectorRef((PointerBase*)@this, _Off);
        return @this;
    }

    /// <summary>
    /// Because sz is a positive constant, the comparison always takes the first branch and the
    /// result is always sz, never 1.
    /// </summary>
    internal static unsafe ulong GetMaxAllocationCount(AllocatorRef* @this)
    {
        var sz = 461168601842738790uL;
        ulong result;
        if (0uL < sz)
        {
            result = sz;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }

    internal static unsafe _Nonscalar_ptr_iterator_tag GetIteratorTag(ElementPointer** first, ElementPointer** last)
    {
        // Neither iterator is read, and every call yields the same default tag value.
        return default(_Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe ElementPointer* DereferenceIterator(ElementPointer** _It)
    {
        _Unchanged_checked_iterator_base_type_tag tag = default(_Unchanged_checked_iterator_base_type_tag);
        // The default tag is built only so the call binds to DereferenceIteratorChecked, which
        // ignores the tag and reads the slot directly.
        return DereferenceIteratorChecked(_It, tag);
    }

    internal static unsafe random_access_iterator_tag* AdvanceRandomAccessTag(random_access_iterator_tag* _UIt3, ElementPointer** first, ElementPointer** last)
    {
        // The tag pointer passed in is returned as it is, and first and last are not touched.
        return _UIt3;
    }

    internal static unsafe _Swap_move_tag GetSwapMoveTag(ElementPointer** iterator)
    {
        // The iterator is not read, and the result is always the default tag.
        return default(_Swap_move_tag);
    }

    internal static unsafe void ConstructAt(AllocatorRef* @this, ElementPointer* _Ptr, ElementPointer* _Val)
    {
        // The allocator argument is not used. Construction of the slot at _Ptr from _Val is
        // delegated to _Construct.
        _Construct(_Ptr, _Val);
    }

    internal static unsafe void DestroyAt(AllocatorRef* @this, ElementPointer* _Ptr)
    {
        // The allocator argument is not used here either. The element goes to DestroyElement,
        // which passes it to qcm with a second argument of 0.
        DestroyElement(_Ptr);
    }

    /// <summary>
    /// Reads the 8-byte value stored at _It as a pointer, so pointers are taken to be 64-bit.
    /// </summary>
    internal static unsafe ElementPointer* DereferenceIteratorChecked(ElementPointer** _It, _Unchanged_checked_iterator_base_type_tag tag)
    {
        // No null or bounds check is made, so _It must address a readable 8-byte slot or the read
        // faults.
        return (ElementPointer*)*(long*)_It;
    }

    internal static unsafe void DestroyElement(ElementPointer* _Ptr)
    {
        qcm(_Ptr, 0u);
    }

    internal static unsafe void CopyElement(ElementPointer* _Left, ElementPointer* _Right)
    {
        qcn(_Left, _Right);
    }

    internal static unsafe void AssignSlot15()
    {
        // Another single static copy, with the same dependence on when the source field is set.
        ghm = ghp;
    }

    internal static unsafe void AssignSlot16()
    {
        gij = gip;
    }

    internal static unsafe void AssignSlot17()
    {
        giy = gjc;
    }

    internal static unsafe void AssignSlot18()
    {
        gjl = gjp;
    }

    internal static unsafe void AssignSlot19()
    {
        gjw = gka;
    }

    internal static unsafe void AssignSlot20()
    {
        gkk = gkn;
    }

    internal static unsafe void AssignSlot21()
    {
        gkt = gkw;
    }

    internal static unsafe void AssignSlot22()
    {
        gle = glh;
    }

    internal static unsafe void AssignSlot23()
    {
        glv = gly;
    }

    internal static unsafe void AssignSlot24()
    {
        gmf = gmi;
    }

    internal static unsafe void AssignSlot25()
    {
        gmq = gmt;
    }

    internal static unsafe void AssignSlot26()
    {
        gnd = gng;
    }

    internal static unsafe void AssignSlot27()
    {
        gnp = gns;
    }

    internal static unsafe void AssignSlot28()
    {
        gnw = gnz;
    }

    internal static unsafe void AssignSlot29()
    {
        gok = goo;
    }

    internal static unsafe void AssignSlot30()
    {
        gox = gpa;
    }

    internal static unsafe void AssignSlot31()
    {
        gpg = gpj;
    }

    internal static unsafe void AssignSlot32()
    {
        gps = gpv;
    }

    internal static unsafe void AssignSlot33()
    {
        gqc = gqf;
    }

    internal static unsafe void AssignSlot34()
    {
        gql = gqo;
    }

    internal static unsafe void AssignSlot35()
    {
        grz = gsc;
    }

    internal static unsafe void AssignSlot36()
    {
        gsn = gsr;
    }

    internal static unsafe void AssignSlot37()
    {
        gsx = gta;
    }

    internal static unsafe void AssignSlot38()
    {
        gth = gtl;
    }

    internal static unsafe void AssignSlot39()
    {
        gtx = gub;
    }

    internal static unsafe void AssignSlot40()
    {
        guj = gum;
    }

    internal static unsafe void AssignSlot41()
    {
        gvc = gvg;
    }

    internal static unsafe void AssignSlot42()
    {
        gvr = gvu;
    }

    internal static unsafe void AssignSlot43()
    {
        gwf = gwi;
    }

    internal static unsafe void AssignSlot44()
    {
        gwr = gwu;
    }

    internal static unsafe void AssignSlot45()
    {
        gxg = gxk;
    }

    internal static unsafe void AssignSlot46()
    {
        gxs = gxw;
    }

    internal static unsafe void AssignSlot47()
    {
        hnu = hpb;
    }

    internal static unsafe long GetIteratorDistance(IteratorLeft* @this, IteratorRight* _Right)
    {
        // The cast makes @this an IteratorRight* so the call binds to the overload taking two
        // IteratorRight pointers. Without the cast, this method would call itself without end.
        return GetIteratorDistance((IteratorRight*)@this, _Right);
    }

    internal static unsafe long* GetNullInstancePointer(IfcRootInstance** _St2)
    {
        // The result is always null, whatever _St2 points at.
        return null;
    }

    internal static unsafe IfcRootInstance** GetNullInstanceArray(IfcRootInstance** _St1)
    {
        // The result is always null, and _St1 is not read.
        return null;
    }

    /// <summary>
    /// Exchanges the two 8-byte pointer values in place. When both arguments address the same slot,
    /// the swap is skipped.
    /// </summary>
    internal static unsafe void SwapInstancePointers(IfcRootInstance** _Left, IfcRootInstance** _Right)
    {
        if (_Left != _Right)
        {
            // The values move through a long temporary as raw 8-byte words, so no pointee is read
            // or copied. This moves whole pointer values only where pointers are 64-bit.
            var swaptmp = *(long*)_Left;
            *(long*)_Left = *(long*)_Right;
            *(long*)_Right = swaptmp;
        }
    }

    internal static unsafe void AssignSlot48()
    {
        // Single static copy, as with the earlier AssignSlot methods.
        hqq = hqv;
    }

    internal static unsafe void AssignSlot49()
    {
        hri = hrp;
    }

    internal static unsafe void AssignSlot50()
    {
        hse = hso;
    }

    internal static unsafe void AssignSlot51()
    {
        hsw = hta;
    }

    internal static unsafe void AssignSlot52()
    {
        htp = htz;
    }

    internal static unsafe void AssignSlot53()
    {
        hvb = hvf;
    }

    internal static unsafe void AssignSlot54()
    {
        hvu = hvy;
    }

    internal static unsafe void AssignSlot55()
    {
        hwd = hwh;
    }

    internal static unsafe void AssignSlot56()
    {
        hwq = hwu;
    }

    internal static unsafe void AssignSlot57()
    {
        hxf = hxj;
    }

    internal static unsafe void AssignSlot58()
    {
        hxy = hyb;
    }

    internal static unsafe void AssignSlot59()
    {
        hyl = hyq;
    }

    internal static unsafe void AssignSlot60()
    {
        hzj = hzm;
    }

    internal static unsafe void AssignSlot61()
    {
        hzy = iab;
    }

    internal static unsafe void AssignSlot62()
    {
        iai = ial;
    }

    internal static unsafe void AssignSlot63()
    {
        ias = iav;
    }

    internal static unsafe void AssignSlot64()
    {
        ibi = ibm;
    }

    internal static unsafe void AssignSlot65()
    {
        ick = icn;
    }

    internal static unsafe void AssignSlot66()
    {
        icx = idb;
    }

    internal static unsafe void AssignSlot67()
    {
        idl = idp;
    }

    internal static unsafe void AssignSlot68()
    {
        idv = idy;
    }

    internal static unsafe void AssignSlot69()
    {
        iei = iem;
    }

    internal static unsafe void AssignSlot70()
    {
        ifh = ifm;
    }

    internal static unsafe void AssignSlot71()
    {
        ifz = igd;
    }

    internal static unsafe void AssignSlot72()
    {
        igi = igm;
    }

    internal static unsafe void AssignSlot73()
    {
        igs = igv;
    }

    internal static unsafe void AssignSlot74()
    {
        ihh = ihl;
    }

    internal static unsafe void AssignSlot75()
    {
        ihs = ihw;
    }

    internal static unsafe void AssignSlot76()
    {
        iie = iii;
    }

    internal static unsafe void AssignSlot77()
    {
        iis = iiv;
    }

    internal static unsafe void AssignSlot78()
    {
        iix = ija;
    }

    internal static unsafe void AssignSlot79()
    {
        ijc = ijf;
    }

    internal static unsafe void AssignSlot80()
    {
        ijl = ijo;
    }

    internal static unsafe void AssignSlot81()
    {
        ikb = ike;
    }

    internal static unsafe void AssignSlot82()
    {
        ikk = ikn;
    }

    internal static unsafe void AssignSlot83()
    {
        iku = ikx;
    }

    internal static unsafe void AssignSlot84()
    {
        ile = ili;
    }

    internal static unsafe void AssignSlot85()
    {
        ima = ime;
    }

    internal static unsafe void AssignSlot86()
    {
        imm = imp;
    }

    internal static unsafe void ReleaseListNode(ListNodeHead* @this)
    {
        // The list head is passed to mmm as its ListNodeBase view, and nothing is returned.
        mmm((ListNodeBase*)@this);
    }

    internal static unsafe void AssignSlot87()
    {
        ind = inh;
    }

    internal static unsafe void AssignSlot88()
    {
        inr = ioa;
    }

    internal static unsafe void AssignSlot89()
    {
        ioo = ior;
    }

    internal static unsafe void AssignSlot90()
    {
        ipb = ipe;
    }

    internal static unsafe void AssignSlot91()
    {
        iqi = iql;
    }

    internal static unsafe void AssignSlot92()
    {
        iqt = iqw;
    }

    internal static unsafe void AssignSlot93()
    {
        irh = irk;
    }

    internal static unsafe void AssignSlot94()
    {
        irt = irw;
    }

    internal static unsafe void AssignSlot95()
    {
        isp = isu;
    }

    internal static unsafe void AssignSlot96()
    {
        itk = itn;
    }

    internal static unsafe void AssignSlot97()
    {
        itu = itx;
    }

    internal static unsafe long GetIteratorDistance(IteratorAlpha* @this, IteratorBeta* _Right)
    {
        // Same overload trick as the IteratorLeft version. The cast to IteratorBeta* selects the
        // two-IteratorBeta overload and avoids self-recursion.
        return GetIteratorDistance((IteratorBeta*)@this, _Right);
    }

    internal static unsafe random_access_iterator_tag* ReturnRandomAccessTag(random_access_iterator_tag* _UIt2, IteratorAlpha* iterator)
    {
        // The tag pointer is returned unchanged, and the iterator is not read.
        return _UIt2;
    }

    internal static unsafe random_access_iterator_tag* CopyRandomAccessTag(random_access_iterator_tag* _UIt1, IteratorBeta* first, IteratorBeta* last)
    {
        // The tag pointer is returned unchanged, and first and last are not read.
        return _UIt1;
    }

    internal static unsafe void AssignEntityPointer(IteratorBeta* _Dest, IfcRootEntity*** _Src)
    {
        // _Src is dereferenced once, so mvj receives the IfcRootEntity** it points at rather than
        // _Src itself. _Src must therefore be non-null.
        mvj(_Dest, *_Src);
    }

    internal static unsafe void ExchangeEntityPointers(IfcRootEntity** _Left, IfcRootEntity** _Right)
    {
        // Delegates to SwapEntityPointers, so passing the same slot twice leaves it untouched.
        SwapEntityPointers(_Left, _Right);
    }

    internal static unsafe long* GetNullEntityPointer(IfcRootEntity** _St2)
    {
        // The result is always null, whatever _St2 points at.
        return null;
    }

    internal static unsafe IfcRootEntity** GetNullEntityArray(IfcRootEntity** _St1)
    {
        // The result is always null, and _St1 is not read.
        return null;
    }

    /// <summary>
    /// Same exchange as SwapInstancePointers, applied to entity pointers.
    /// </summary>
    internal static unsafe void SwapEntityPointers(IfcRootEntity** _Left, IfcRootEntity** _Right)
    {
        if (_Left != _Right)
        {
            var swaptmp = *(long*)_Left;
            *(long*)_Left = *(long*)_Right;
            *(long*)_Right = swaptmp;
        }
    }

    internal static unsafe void AssignSlot98()
    {
        // Single static copy, like every other AssignSlot method.
        iuk = iun;
    }

    internal static unsafe void AssignSlot99()
    {
        iuw = ivc;
    }

    /// <summary>
    /// _time64 also stores the current time through _Time when that pointer is not null.
    /// </summary>
    internal static unsafe long GetCurrentTime64(long* _Time)
    {
        return _time64(_Time);
    }

    internal static unsafe void AssignSlot100()
    {
        // Single static copy, with no effect beyond the target field.
        ivt = ivw;
    }

    internal static unsafe void AssignSlot101()
    {
        iwc = iwf;
    }

    internal static unsafe void AssignSlot102()
    {
        iwi = iwl;
    }

    internal static unsafe void AssignSlot103()
    {
        iwu = ixc;
    }

    internal static unsafe void AssignSlot104()
    {
        ixk = ixt;
    }

    internal static unsafe void AssignSlot105()
    {
        ixy = iyb;
    }

    internal static unsafe void AssignSlot106()
    {
        iyj = iym;
    }

    internal static unsafe void AssignSlot107()
    {
        iyt = iyw;
    }

    internal static unsafe void AssignSlot108()
    {
        izb = ize;
    }

    internal static unsafe void AssignSlot109()
    {
        izs = izv;
    }

    internal static unsafe void AssignSlot110()
    {
        jae = jah;
    }

    internal static unsafe void AssignSlot111()
    {
        jaz = jbc;
    }

    internal static unsafe void AssignSlot112()
    {
        jbo = jbs;
    }

    internal static unsafe void AssignSlot113()
    {
        jbw = jbz;
    }

    internal static unsafe void AssignSlot114()
    {
        jcc = jcf;
    }

    internal static unsafe void AssignSlot115()
    {
        jcn = jcq;
    }

    internal static unsafe void AssignSlot116()
    {
        jcu = jcx;
    }

    internal static unsafe void AssignSlot117()
    {
        jdj = jdn;
    }

    internal static unsafe void AssignSlot118()
    {
        jdy = jec;
    }

    internal static unsafe void AssignSlot119()
    {
        jef = jei;
    }

    internal static unsafe void AssignSlot120()
    {
        jel = jeo;
    }

    internal static unsafe void AssignSlot121()
    {
        jer = jeu;
    }

    internal static unsafe void AssignSlot122()
    {
        jex = jfa;
    }

    internal static unsafe void AssignSlot123()
    {
        jfd = jfg;
    }

    internal static unsafe void AssignSlot124()
    {
        jfj = jfm;
    }

    internal static unsafe void AssignSlot125()
    {
        jfu = jfx;
    }

    internal static unsafe void AssignSlot126()
    {
        jgf = jgi;
    }

    internal static unsafe void AssignSlot127()
    {
        jgr = jgu;
    }

    internal static unsafe void AssignSlot128()
    {
        jhd = jhg;
    }

    internal static unsafe void AssignSlot129()
    {
        jhn = jhq;
    }

    internal static unsafe void AssignSlot130()
    {
        jhy = jib;
    }

    internal static unsafe void AssignSlot131()
    {
        jim = jip;
    }

    internal static unsafe void AssignSlot132()
    {
        jiu = jix;
    }

    internal static unsafe void AssignSlot133()
    {
        jjk = jjn;
    }

    internal static unsafe void AssignSlot134()
    {
        jjv = jjy;
    }

    internal static unsafe void AssignSlot135()
    {
        jkh = jkk;
    }

    internal static unsafe void AssignSlot136()
    {
        jks = jkv;
    }

    internal static unsafe void AssignSlot137()
    {
        jlj = jlm;
    }

    internal static unsafe void AssignSlot138()
    {
        jml = jmo;
    }

    internal static unsafe void AssignSlot139()
    {
        jmu = jmx;
    }

    internal static unsafe void AssignSlot140()
    {
        jna = jnd;
    }

    internal static unsafe void AssignSlot141()
    {
        jnq = jnt;
    }

    internal static unsafe void AssignSlot142()
    {
        jny = job;
    }

    internal static unsafe void AssignSlot143()
    {
        jop = jot;
    }

    internal static unsafe void AssignSlot144()
    {
        jpl = jpp;
    }

    internal static unsafe void AssignSlot145()
    {
        jqh = jqk;
    }

    internal static unsafe void AssignSlot146()
    {
        jqq = jqt;
    }

    internal static unsafe void AssignSlot147()
    {
        jru = jrx;
    }

    internal static unsafe void AssignSlot148()
    {
        jud = jui;
    }

    internal static unsafe void AssignSlot149()
    {
        jus = juw;
    }

    internal static unsafe void AssignSlot150()
    {
        jwq = jxg;
    }

    internal static unsafe long GetIteratorDistance(IteratorGamma* @this, IteratorDelta* _Right)
    {
        return GetIteratorDistance((IteratorDelta*)@this, _Right);
    }

    internal static unsafe PairNodeHead* CleanupPairNode(PairNodeHead* @this)
    {
        // The chain runs CleanupPairBase, then CleanupNode, then mzc, so a pair node gets exactly
        // the plain node teardown. @this is returned unchanged.
        CleanupPairBase((PairNodeBase*)@this);
        return @this;
    }

    internal static unsafe HolderHead* CleanupHolder(HolderHead* @this)
    {
        // The holder is passed to mzb as its HolderBase view, and the same pointer is returned.
        mzb((HolderBase*)@this);
        return @this;
    }

    internal static unsafe NodeHead* CleanupNode(NodeHead* @this)
    {
        // The node is passed to mzc as its NodeBase view. This is the step that CleanupPairBase
        // also reaches.
        mzc((NodeBase*)@this);
        return @this;
    }

    /// <summary>
    /// A pair node is cleaned up as a plain node through CleanupNode, so the two paths share one
    /// teardown.
    /// </summary>
    internal static unsafe PairNodeBase* CleanupPairBase(PairNodeBase* @this)
    {
        CleanupNode((NodeHead*)@this);
        return @this;
    }

    /// <summary>
    /// Defined as the negation of IsEqualPair, so the two always agree.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualPair(PairNodeHead* _Left, PairNodeHead* _Right)
    {
        return !IsEqualPair(_Left, _Right);
    }

    /// <summary>
    /// MarshalAs U1 makes the bool cross the native boundary as one byte instead of the four-byte
    /// default, so it matches a one-byte native bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualPair(PairNodeHead* _Left, PairNodeHead* _Right)
    {
        // Casting both arguments to PairNodeBase* selects the other IsEqualPair overload. Without
        // the casts, this method would call itself.
        return IsEqualPair((PairNodeBase*)_Left, (PairNodeBase*)_Right);
    }

    internal static unsafe void AssignSlot151()
    {
        // Single static copy, again with no side effects.
        jyn = jyr;
    }

    internal static unsafe void AssignSlot152()
    {
        jyy = jzb;
    }

    internal static unsafe void AssignSlot153()
    {
        jzl = jzo;
    }

    internal static unsafe void AssignSlot154()
    {
        jzv = jzy;
    }

    internal static unsafe void AssignSlot155()
    {
        kae = kah;
    }

    internal static unsafe void AssignSlot156()
    {
        kas = kbh;
    }

    internal static unsafe void AssignSlot157()
    {
        kbv = kby;
    }

    internal static unsafe void AssignSlot158()
    {
        kch = kcl;
    }

    internal static unsafe void AssignSlot159()
    {
        kcy = kdb;
    }

    internal static unsafe void AssignSlot160()
    {
        kdk = kdo;
    }

    internal static unsafe void AssignSlot161()
    {
        kea = ked;
    }

    internal static unsafe void AssignSlot162()
    {
        kfd = kfh;
    }

    internal static unsafe void AssignSlot163()
    {
        kfp = kfs;
    }

    internal static unsafe void AssignSlot164()
    {
        kfz = kgc;
    }

    internal static unsafe void AssignSlot165()
    {
        kgl = kgo;
    }

    internal static unsafe void AssignSlot166()
    {
        khb = khf;
    }

    internal static unsafe void AssignSlot167()
    {
        khu = khy;
    }

    internal static unsafe void AssignSlot168()
    {
        kiq = kiv;
    }

    internal static unsafe void AssignSlot169()
    {
        kjg = kjj;
    }

    /// <summary>
    /// _ctime64 returns text in a shared static buffer that the next call overwrites. It returns
    /// null for a time it cannot represent.
    /// </summary>
    internal static unsafe sbyte* FormatCTime(long* _Time)
    {
        return _ctime64(_Time);
    }

    /// <summary>
    /// _localtime64 returns a shared static structure, so copy it before calling again. It returns
    /// null on a negative or unrepresentable time.
    /// </summary>
    internal static unsafe tm* GetLocalTime64(long* _Time)
    {
        return _localtime64(_Time);
    }

    /// <summary>
    /// Same call as GetCurrentTime64. _Time may be null when only the return value is wanted.
    /// </summary>
    internal static unsafe long GetTime64(long* _Time)
    {
        return _time64(_Time);
    }

    internal static long MinimumLong(long value1, long value2)
    {
        long result;
        // On equal values, value2 is returned, which gives the same number. For example,
        // MinimumLong(3, 7) returns 3 and MinimumLong(-2, -9) returns -9.
        if (value1 < value2)
        {
            result = value1;
        }
        else
        {
            result = value2;
        }
        return result;
    }

    internal static long MaximumLong(long value1, long value2)
    {
        long result;
        // On equal values, value2 is returned. For example, MaximumLong(3, 7) returns 7.
        // linkYXtopsorter uses this to find a link's higher endpoint.
        if (value1 > value2)
        {
            result = value1;
        }
        else
        {
            result = value2;
        }
        return result;
    }

    /// <summary>
    /// Under unchecked arithmetic, negating long.MinValue yields long.MinValue, so that one input
    /// comes back negative.
    /// </summary>
    internal static long AbsoluteLong(long a)
    {
        if (a < 0)
        {
            a = -a;
        }
        return a;
    }

    /// <summary>
    /// The message pointer is read from the first field of the error object, so that field must
    /// stay at offset 0.
    /// </summary>
    internal static unsafe sbyte* GetErrorMessage(Bool_Engine_Error* @this)
    {
        return (sbyte*)*(long*)@this;
    }

    /// <summary>
    /// Bit 0 of _Flag selects whether the memory is freed after cleanup. Cleanup always runs first,
    /// because it needs the object intact. When the bit is set, the returned pointer refers to
    /// freed memory and must not be dereferenced. The same pattern holds for the other Destroy
    /// methods below.
    /// </summary>
    internal static unsafe void* DestroyLinkList(LinkList* @this, uint _Flag)
    {
        ResetLinkList(@this);
        // Only bit 0 is tested, so a flag of 3 frees the object just as 1 does, while a flag of 2
        // or 0 leaves the memory allocated after cleanup.
        if ((_Flag & 1u) != 0)
        {
            delete(@this);
        }
        return @this;
    }

    internal static unsafe void* DestroyGraphList(GraphList* @this, uint _Flag)
    {
        GraphList_Destruct(@this);
        if ((_Flag & 1u) != 0)
        {
            delete(@this);
        }
        return @this;
    }

    internal static unsafe void SetEngineName(Bool_Engine* @this, sbyte* LispString)
    {
        // The string pointer is passed on as it is, and no copy is made in this method.
        ncf(@this, LispString);
    }

    internal static unsafe void* DestroyGraph(Graph* @this, uint _Flag)
    {
        Graph_Destruct(@this);
        if ((_Flag & 1u) != 0)
        {
            delete(@this);
        }
        return @this;
    }

    internal static unsafe LinkList* ClearLinkList(LinkList* @this)
    {
        // Runs the one-argument ListBase_Construct on the ListBase view of @this. AppendLinkBucket
        // uses the overload that also takes a bucket.
        ListBase_Construct((ListBase*)@this);
        return @this;
    }

    /// <summary>
    /// Cleanup that DestroyLinkList runs before any memory is freed.
    /// </summary>
    internal static unsafe void ResetLinkList(LinkList* @this)
    {
        ListBase_Destruct((ListBase*)@this);
    }

    internal static unsafe void* DestroyLinkHolder(LinkHolder* @this, uint _Flag)
    {
        // ResetLinkHolder has an empty body, so here the flag decides everything. With bit 0 set
        // the holder's memory is freed, and otherwise the call has no effect.
        ResetLinkHolder(@this);
        if ((_Flag & 1u) != 0)
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Stores n in the first pointer-sized field of the holder and returns the holder for chaining.
    /// </summary>
    internal static unsafe LinkHolder* SetLinkHolderPointer(LinkHolder* @this, void* n)
    {
        *(void**)@this = n;
        return @this;
    }

    /// <summary>
    /// Does nothing, so the pointer stored by SetLinkHolderPointer is left in place when the holder
    /// is destroyed.
    /// </summary>
    internal static unsafe void ResetLinkHolder(LinkHolder* @this)
    {
    }

    internal static unsafe void* DestroyLinkBucket(LinkBucket* @this, uint _Flag)
    {
        LinkBucket_Destruct(@this);
        if ((_Flag & 1u) != 0)
        {
            delete(@this);
        }
        return @this;
    }

    internal static unsafe void* DestroyKBoolLink(KBoolLink* @this, uint _Flag)
    {
        // ReleaseLink is the link's cleanup step and runs before the optional delete, while the
        // link is still whole.
        ReleaseLink(@this);
        if ((_Flag & 1u) != 0)
        {
            delete(@this);
        }
        return @this;
    }

    internal static unsafe void* DestroyNode(Node* @this, uint _Flag)
    {
        Node_Destruct(@this);
        if ((_Flag & 1u) != 0)
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Looks only at the current link of _LI. While that link reports BeenHere, the iterator moves
    /// on and the loop tries again. For the first link not BeenHere, the endpoint with the larger Y
    /// is returned; equal Y returns the begin node. The result is null once hitroot reports true.
    /// </summary>
    internal static unsafe Node* GetMostTopLeft(Graph* @this, LinkList* _LI)
    {
        KBoolLink* link;
        // Each pass either returns from the current link or advances once, so the loop ends on the
        // first link not yet BeenHere, or at the root.
        while (!hitroot((ListBase*)_LI))
        {
            if (!BeenHere(GetCurrentLink(_LI)))
            {
                link = GetCurrentLink(_LI);
                // Example: a begin Y of 10 and an end Y of 4 returns the begin node, while a begin
                // Y of 2 and an end Y of 8 returns the end node.
                if (GetPointY((LPoint*)GetBeginNode(link)) > GetPointY((LPoint*)GetEndNode(link)))
                {
                    return GetBeginNode(link);
                }
                if (GetPointY((LPoint*)GetBeginNode(link)) < GetPointY((LPoint*)GetEndNode(link)))
                {
                    return GetEndNode(link);
                }
                return GetBeginNode(link);
            }
            // Advancing happens only for visited links. On an early return, the iterator still
            // sits on the chosen link, so the caller sees it as current.
            IncrementIterator((ListBase*)_LI, 0);
        }
        return null;
    }

    internal static unsafe void* DestroyScanBeam(ScanBeam* @this, uint _Flag)
    {
        ScanBeam_Destruct(@this);
        if ((_Flag & 1u) != 0)
        {
            delete(@this);
        }
        return @this;
    }

    /// <summary>
    /// Primary key is the X of each link's begin node, where the smaller X gives 1. Ties fall to Y,
    /// where the smaller value gives -1, so the two keys run in opposite directions. For X 5
    /// against 7 the result is 1. For equal X with Y 2 against 4 it is -1.
    /// </summary>
    internal static unsafe int linkXYsorter(KBoolLink* a, KBoolLink* b)
    {
        int result;
        if (GetPointX((LPoint*)GetBeginNode(a)) < GetPointX((LPoint*)GetBeginNode(b)))
        {
            result = 1;
        }
        else if (GetPointX((LPoint*)GetBeginNode(a)) > GetPointX((LPoint*)GetBeginNode(b)))
        {
            result = -1;
        }
        else if (GetPointY((LPoint*)GetBeginNode(a)) < GetPointY((LPoint*)GetBeginNode(b)))
        {
            result = -1;
        }
        else if (GetPointY((LPoint*)GetBeginNode(a)) > GetPointY((LPoint*)GetBeginNode(b)))
        {
            result = 1;
        }
        else
        {
            // Only begin nodes are compared, so two links starting at the same point compare equal
            // whatever their end nodes are.
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Primary key is the Y of the begin node, where the larger value gives 1. Ties fall to X,
    /// where the larger X gives -1, so the keys again run in opposite directions.
    /// </summary>
    internal static unsafe int linkYXsorter(KBoolLink* a, KBoolLink* b)
    {
        int result;
        if (GetPointY((LPoint*)GetBeginNode(a)) > GetPointY((LPoint*)GetBeginNode(b)))
        {
            // Example: a begin Y of 9 against 3 gives 1. With equal Y, a begin X of 6 against 2
            // gives -1.
            result = 1;
        }
        else if (GetPointY((LPoint*)GetBeginNode(a)) < GetPointY((LPoint*)GetBeginNode(b)))
        {
            result = -1;
        }
        else if (GetPointX((LPoint*)GetBeginNode(a)) > GetPointX((LPoint*)GetBeginNode(b)))
        {
            result = -1;
        }
        else if (GetPointX((LPoint*)GetBeginNode(a)) < GetPointX((LPoint*)GetBeginNode(b)))
        {
            result = 1;
        }
        else
        {
            // As in linkXYsorter, end nodes play no part, so links sharing a begin node tie.
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Orders links by squared length so no square root is needed. For (0,0)-(3,4) the key is 9 +
    /// 16 = 25. The longer link gives -1. The key stays within long only while each coordinate
    /// difference is below about 2.1e9 in magnitude.
    /// </summary>
    internal static unsafe int linkLsorter(KBoolLink* _l1, KBoolLink* _l2)
    {
        int result;
        // Each difference is squared, so running from begin to end or from end to begin gives the
        // same key. Example: (0,0)-(3,4) gives 25 and (1,1)-(2,2) gives 2, so the first link gives
        // -1 and sorts ahead.
        long dx1 = GetPointX((LPoint*)GetEndNode(_l1)) - GetPointX((LPoint*)GetBeginNode(_l1));
        dx1 *= dx1;
        long dy1 = GetPointY((LPoint*)GetEndNode(_l1)) - GetPointY((LPoint*)GetBeginNode(_l1));
        dy1 *= dy1;
        var dx2 = GetPointX((LPoint*)GetEndNode(_l2)) - GetPointX((LPoint*)GetBeginNode(_l2));
        dx2 *= dx2;
        var dy2 = GetPointY((LPoint*)GetEndNode(_l2)) - GetPointY((LPoint*)GetBeginNode(_l2));
        dy2 *= dy2;
        dx1 += dy1;
        dx2 += dy2;
        // Equal squared lengths give 0 even when the links point in different directions, such as
        // (0,0)-(3,4) and (0,0)-(5,0), which both give 25.
        if (dx1 > dx2)
        {
            result = -1;
        }
        else if (dx1 < dx2)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Compares the larger Y of each link's two endpoints, where the lower top gives -1. Ties
    /// fall to the smaller X of each link, where the smaller gives -1.
    /// </summary>
    internal static unsafe int linkYXtopsorter(KBoolLink* a, KBoolLink* b)
    {
        int result;
        // Unlike the other comparers, this one uses both endpoints. Example: a has Y values 2 and
        // 8, so its top is 8, and b has 5 and 6, so its top is 6. Since 8 > 6, the result is 1.
        if (MaximumLong(GetPointY((LPoint*)GetBeginNode(a)), GetPointY((LPoint*)GetEndNode(a))) < MaximumLong(GetPointY((LPoint*)GetBeginNode(b)), GetPointY((LPoint*)GetEndNode(b))))
        {
            result = -1;
        }
        else if (MaximumLong(GetPointY((LPoint*)GetBeginNode(a)), GetPointY((LPoint*)GetEndNode(a))) > MaximumLong(GetPointY((LPoint*)GetBeginNode(b)), GetPointY((LPoint*)GetEndNode(b))))
        {
            result = 1;
        }
        else if (MinimumLong(GetPointX((LPoint*)GetBeginNode(a)), GetPointX((LPoint*)GetEndNode(a))) < MinimumLong(GetPointX((LPoint*)GetBeginNode(b)), GetPointX((LPoint*)GetEndNode(b))))
        {
            // Tie example: a has X values 3 and 1, so its minimum is 1, and b has 4 and 2, so its
            // minimum is 2. The result is -1.
            result = -1;
        }
        else if (MinimumLong(GetPointX((LPoint*)GetBeginNode(a)), GetPointX((LPoint*)GetEndNode(a))) > MinimumLong(GetPointX((LPoint*)GetBeginNode(b)), GetPointX((LPoint*)GetEndNode(b))))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// The larger graph number sorts first, returning -1.
    /// </summary>
    internal static unsafe int linkGraphNumsorter(KBoolLink* _l1, KBoolLink* _l2)
    {
        int result;
        // Example: graph numbers 5 against 2 give -1 and 2 against 5 give 1. Equal numbers give 0.
        if (GetGraphNum(_l1) > GetGraphNum(_l2))
        {
            result = -1;
        }
        else if (GetGraphNum(_l1) < GetGraphNum(_l2))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGraphLinked(Graph* @this, [MarshalAs(UnmanagedType.U1)] bool linked)
    {
        // Returns true whatever linked holds, and the graph is not examined.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGraphValid(Graph* @this)
    {
        // Returns true without reading the graph.
        return true;
    }

    /// <summary>
    /// Empty body, so neither the graph nor the engine is changed.
    /// </summary>
    internal static unsafe void ReleaseGraphEngine(Graph* @this, Bool_Engine* GC)
    {
    }

    internal static unsafe LinkList* AppendLinkBucket(LinkList* @this, LinkBucket* list)
    {
        // Uses the same two-argument ListBase_Construct as InitializeGraphList, so link lists and
        // graph lists start up the same way from a bucket.
        ListBase_Construct((ListBase*)@this, list);
        return @this;
    }

    internal static unsafe void InsertLinkToList(LinkList* @this, KBoolLink* n)
    {
        // Links and graphs are both added through nfy on the shared ListBase view, so the base
        // list itself does not record which type it holds.
        nfy((ListBase*)@this, n);
    }

    internal static unsafe void MergeLinkLists(LinkList* @this, LinkBucket* otherlist)
    {
        // Both list kinds merge through takeover with a LinkBucket, the same bucket type used to
        // initialise them.
        takeover((ListBase*)@this, otherlist);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ContainsLink(LinkList* @this, KBoolLink* data)
    {
        // The lookup is done by has on the ListBase view, and its bool result is returned
        // directly.
        return has((ListBase*)@this, data);
    }

    internal static unsafe KBoolLink* GetCurrentLink(LinkList* @this)
    {
        // The item is cast to KBoolLink* with no check. A list must therefore hold only links, or
        // whatever else it holds will be read as a link.
        return (KBoolLink*)item((ListBase*)@this);
    }

    internal static unsafe GraphListHolder* InitializeGraphList(GraphListHolder* @this, LinkBucket* list)
    {
        // Same setup call as AppendLinkBucket, and the same pointer is returned.
        ListBase_Construct((ListBase*)@this, list);
        return @this;
    }

    internal static unsafe void ClearGraphList(GraphListHolder* @this)
    {
        // Same teardown call that ResetLinkList makes. The holder's own memory is not freed here.
        ListBase_Destruct((ListBase*)@this);
    }

    internal static unsafe void InsertGraphToList(GraphListHolder* @this, Graph* n)
    {
        // Shares nfy with InsertLinkToList, so nothing stops a graph list from receiving a link.
        nfy((ListBase*)@this, n);
    }

    internal static unsafe void MergeGraphLists(GraphListHolder* @this, LinkBucket* otherlist)
    {
        takeover((ListBase*)@this, otherlist);
    }

    internal static unsafe Graph* GetCurrentGraph(GraphListHolder* @this)
    {
        // The item is cast to Graph* with no check, which matches only what InsertGraphToList put
        // in.
        return (Graph*)item((ListBase*)@this);
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the holder, which is the field SetLinkHolderPointer writes.
    /// </summary>
    internal static unsafe LinkHolder* ClearLinkHolderPointer(LinkHolder* @this)
    {
        *(long*)@this = 0;
        return @this;
    }

    /// <summary>
    /// Forwards an integer exponent to PowInt rather than using the double overload.
    /// </summary>
    internal static double pow(double _X, int _Y)
    {
        return PowInt(_X, _Y);
    }

    /// <summary>
    /// Maps the status pair of a line's two endpoints to a code. Both inside gives 4. Both outside,
    /// or both on, gives 0. Outside/on/cutpoint mixes give 1. Entering inside from outside or on
    /// gives 2, and the reverse gives 3. Inside then cutpoint gives 5, and cutpoint then inside
    /// gives 6. Every pair of these four statuses is covered, so -1 appears only for any other
    /// status value.
    /// </summary>
    internal static unsafe int ActionOnTable1(KBoolLine* a, PointStatus s1, PointStatus s2)
    {
        int result;
        // The branches are mutually exclusive, so reordering them would not change any result. The
        // line argument a is not read.
        if (s1 == PointStatus.IS_INSIDE && s2 == PointStatus.IS_INSIDE)
        {
            result = 4;
        }
        else if (s1 == PointStatus.IS_OUTSIDE && s2 == PointStatus.IS_OUTSIDE || s1 == PointStatus.IS_ON && s2 == PointStatus.IS_ON)
        {
            // An ON with an OUTSIDE is not caught here. Either order of that pair falls to the
            // next test and gives 1.
            result = 0;
        }
        else if (s1 == PointStatus.IS_OUTSIDE && (s2 == PointStatus.IS_ON || s2 == PointStatus.IS_CUTPOINT)
            || s1 == PointStatus.IS_ON && (s2 == PointStatus.IS_OUTSIDE || s2 == PointStatus.IS_CUTPOINT)
            || s1 == PointStatus.IS_CUTPOINT && (s2 == PointStatus.IS_OUTSIDE || s2 == PointStatus.IS_ON || s2 == PointStatus.IS_CUTPOINT))
        {
            // Examples: OUTSIDE then CUTPOINT gives 1, and CUTPOINT then CUTPOINT also gives 1.
            result = 1;
        }
        else if ((s1 == PointStatus.IS_OUTSIDE || s1 == PointStatus.IS_ON) && s2 == PointStatus.IS_INSIDE)
        {
            // Example: ON then INSIDE gives 2, the same as OUTSIDE then INSIDE.
            result = 2;
        }
        else if (s1 == PointStatus.IS_INSIDE && (s2 == PointStatus.IS_OUTSIDE || s2 == PointStatus.IS_ON))
        {
            result = 3;
        }
        else if (s1 == PointStatus.IS_INSIDE && s2 == PointStatus.IS_CUTPOINT)
        {
            // Example: INSIDE then CUTPOINT gives 5, while ActionOnTable2 gives 3 for the same
            // pair.
            result = 5;
        }
        else if (s1 == PointStatus.IS_CUTPOINT && s2 == PointStatus.IS_INSIDE)
        {
            result = 6;
        }
        else
        {
            result = -1;
        }
        return result;
    }

    /// <summary>
    /// Unlike ActionOnTable1, a cutpoint paired with outside or on gives 0 here, not 1. A
    /// cutpoint paired with inside folds into 2 or 3 rather than 5 or 6. As before, -1 is reached
    /// only by a status outside the four listed.
    /// </summary>
    internal static unsafe int ActionOnTable2(KBoolLine* a, PointStatus s1, PointStatus s2)
    {
        int result;
        // As in ActionOnTable1, no two branches can both match, and a is not read.
        if (s1 == PointStatus.IS_INSIDE && s2 == PointStatus.IS_INSIDE)
        {
            result = 4;
        }
        else if (s1 == PointStatus.IS_OUTSIDE && (s2 == PointStatus.IS_OUTSIDE || s2 == PointStatus.IS_CUTPOINT)
            || s1 == PointStatus.IS_ON && (s2 == PointStatus.IS_ON || s2 == PointStatus.IS_CUTPOINT)
            || s1 == PointStatus.IS_CUTPOINT && (s2 == PointStatus.IS_OUTSIDE || s2 == PointStatus.IS_ON || s2 == PointStatus.IS_CUTPOINT))
        {
            // Example: OUTSIDE then CUTPOINT gives 0 here, against 1 in ActionOnTable1.
            result = 0;
        }
        else if (s1 == PointStatus.IS_OUTSIDE && s2 == PointStatus.IS_ON || s1 == PointStatus.IS_ON && s2 == PointStatus.IS_OUTSIDE)
        {
            // Only a direct OUTSIDE-ON or ON-OUTSIDE pair yields 1 in this table.
            result = 1;
        }
        else if ((s1 == PointStatus.IS_OUTSIDE || s1 == PointStatus.IS_ON || s1 == PointStatus.IS_CUTPOINT) && s2 == PointStatus.IS_INSIDE)
        {
            // Example: CUTPOINT then INSIDE gives 2 here, where ActionOnTable1 gives 6.
            result = 2;
        }
        else if (s1 == PointStatus.IS_INSIDE && (s2 == PointStatus.IS_OUTSIDE || s2 == PointStatus.IS_ON || s2 == PointStatus.IS_CUTPOINT))
        {
            result = 3;
        }
        else
        {
            result = -1;
        }
        return result;
    }

    internal static unsafe void SetLineEndpoints(KBoolLine* a, long b1, long b2, KBoolLine* res)
    {
        // The inner nic call runs first on a, b1 and b2. Its return value is then passed with res
        // to a second nic call, and nothing is returned.
        nic(res, nic(a, b1, b2));
    }
}
