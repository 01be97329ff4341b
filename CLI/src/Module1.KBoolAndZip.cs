/*
 * Low-level helpers for a polygon boolean engine and a zip library, working on native structs
 * through raw pointers. Comparators order nodes and records by coordinates read straight from
 * memory. PointOnCorner and SameSides classify the links that meet at a node. List, link and
 * cursor helpers cast their handles to ListBase or write the first 8 bytes of a struct. The zip
 * wrappers all pass into a few internal routines and choose the source kind with a mode number,
 * while each Destroy function runs a destructor and frees the storage only when bit 0 of its flag
 * is set.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

internal partial class Module1 {
    /// <summary>
    /// Returns 1 when b's X exceeds a's, so larger X sorts first; with a.X=3 and b.X=5 the result
    /// is 1 and a goes after b.
    /// </summary>
    internal unsafe static int CompareNodesXReversed(Node* a, Node* b) {
        int num;
        if (Module1.GetPointX((LPoint*)b) > Module1.GetPointX((LPoint*)a)) {
            num = 1;
        } else if (Module1.GetPointX((LPoint*)b) == Module1.GetPointX((LPoint*)a)) {
            num = 0;
        } else {
            num = -1;
        }
        return num;
    }

    /// <summary>
    /// Ascending order of X: a.X=7 and b.X=2 give 1, and equal values give 0.
    /// </summary>
    internal unsafe static int CompareNodesX(Node* a, Node* b) {
        int num;
        if (Module1.GetPointX((LPoint*)a) > Module1.GetPointX((LPoint*)b)) {
            num = 1;
        } else if (Module1.GetPointX((LPoint*)a) == Module1.GetPointX((LPoint*)b)) {
            num = 0;
        } else {
            num = -1;
        }
        return num;
    }

    /// <summary>
    /// Same shape as CompareNodesXReversed but keyed on Y (GetPointY), giving descending order of
    /// that value.
    /// </summary>
    internal unsafe static int CompareNodesYReversed(Node* a, Node* b) {
        int num;
        if (Module1.GetPointY((LPoint*)b) > Module1.GetPointY((LPoint*)a)) {
            num = 1;
        } else if (Module1.GetPointY((LPoint*)b) == Module1.GetPointY((LPoint*)a)) {
            num = 0;
        } else {
            num = -1;
        }
        return num;
    }

    /// <summary>
    /// Ascending order of Y; equal values return 0.
    /// </summary>
    internal unsafe static int CompareNodesY(Node* a, Node* b) {
        int num;
        if (Module1.GetPointY((LPoint*)a) > Module1.GetPointY((LPoint*)b)) {
            num = 1;
        } else if (Module1.GetPointY((LPoint*)a) == Module1.GetPointY((LPoint*)b)) {
            num = 0;
        } else {
            num = -1;
        }
        return num;
    }

    /// <summary>
    /// Exponentiation by squaring over the magnitude of _Y. For _X=2 and _Y=5 (binary 101), the
    /// first set bit makes num2=2 and squares _X to 4, the clear bit squares _X to 16, and the last
    /// bit makes num2=32. A negative _Y returns the reciprocal, so _Y=-2 gives 1/(_X*_X), and _Y=0
    /// returns 1.0 for any _X.
    /// </summary>
    internal static double PowInt(double _X, int _Y) {
        uint num;
        if (_Y >= 0) {
            num = (uint)_Y;
        } else {
            // The negation is done in unsigned arithmetic, so int.MinValue still yields its
            // magnitude 2147483648, which fits in a uint.
            num = (uint)(-(uint)_Y);
        }
        double num2 = 1.0;
        while (num != 0U) {
            if ((num & 1U) != 0U) {
                num2 *= _X;
            }
            _X *= _X;
            num >>= 1;
        }

            if (_Y < 0) {
                return 1.0 / num2;
        }
        return num2;
    }

    /// <summary>
    /// Thin casts to ListBase, with nio, nfy, has and item doing the list work.
    /// </summary>
    internal unsafe static void InsertLinkAt(LinkList* a, KBoolLink* n) {
        Module1.nio((ListBase*)a, n);
    }

    /// <summary>
    /// Constructs the list over the bucket in place and returns the same pointer a, so a call can
    /// be chained.
    /// </summary>
    internal unsafe static ListHandle* AttachList(ListHandle* a, LinkBucket* list) {
        Module1.ListBase_Construct((ListBase*)a, list);
        return a;
    }

    internal unsafe static void DisposeList(ListHandle* a) {
        Module1.ListBase_Destruct((ListBase*)a);
    }

    internal unsafe static void RemoveNode(ListHandle* a, Node* n) {
        Module1.nfy((ListBase*)a, n);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ContainsNode(ListHandle* a, Node* b) {
        return Module1.has((ListBase*)a, b);
    }

    /// <summary>
    /// The link's first 8 bytes hold the engine pointer. PointOnCorner reads it back from there
    /// with *(long*)a, so it must stay valid while the link is in use.
    /// </summary>
    internal unsafe static KBoolLink* InitLink(KBoolLink* a, Bool_Engine* GC) {
        *(long*)a = (long)GC;
        Module1.nkb(a);
        return a;
    }

    internal unsafe static void ReleaseLink(KBoolLink* a) {
        Module1.KBoolLink_Destruct(a);
    }

    /// <summary>
    /// nlr takes its arguments in the other order: the node first, then the link storage.
    /// </summary>
    internal unsafe static KBoolLink* CreateLinkForNode(KBoolLink* a, Node* b) {
        return Module1.nlr(b, a);
    }

    /// <summary>
    /// After KBoolLine_Destruct, bit 0 of b decides whether the storage is also freed; with it
    /// clear, only the cleanup runs. a is returned either way and must not be dereferenced after a
    /// free.
    /// </summary>
    internal unsafe static void* DestroyLine(KBoolLine* a, uint b) {
        Module1.KBoolLine_Destruct(a);
        if ((b & 1U) != 0U) {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Combines the pairwise statuses of a–b, a–c and b–c into one result. All three OutProduct
    /// calls take their accuracy from the engine stored in a's first field.
    /// </summary>
    internal unsafe static LinkStatus PointOnCorner(KBoolLink* a, KBoolLink* b, KBoolLink* c) {

        // All three statuses are computed first, and only the b–c result is remapped before the
        // table below uses it.
        LinkStatus linkStatus = Module1.OutProduct(a, b, Module1.GetAccur(*(long*)a));
        LinkStatus linkStatus2 = Module1.OutProduct(a, c, Module1.GetAccur(*(long*)a));
        LinkStatus linkStatus3 = Module1.OutProduct(b, c, Module1.GetAccur(*(long*)a));

        // LS_INPUT and LS_ON trade places for the b–c result, and any other status passes through
        // unchanged.
        if (linkStatus3 == LinkStatus.LS_INPUT) {
            linkStatus3 = LinkStatus.LS_ON;
        } else if (linkStatus3 == LinkStatus.LS_ON) {
            linkStatus3 = LinkStatus.LS_INPUT;
        }

        // Keyed on the a–b status. From LS_OUTPUT, INPUT needs both other results INPUT and ON
        // needs both ON. From LS_INPUT, one ON is enough for ON. From LS_ON, one INPUT is enough
        // for INPUT. For example, a–b OUTPUT, a–c INPUT and a raw b–c of ON (remapped to INPUT)
        // give LS_INPUT.
        switch (linkStatus) {
            case LinkStatus.LS_OUTPUT: {
                if (linkStatus2 == LinkStatus.LS_INPUT && linkStatus3 == LinkStatus.LS_INPUT) {
                    return LinkStatus.LS_INPUT;
                }
                if (linkStatus2 == LinkStatus.LS_ON && linkStatus3 == LinkStatus.LS_ON) {
                    return LinkStatus.LS_ON;
                }

                return LinkStatus.LS_OUTPUT;
            }

            case LinkStatus.LS_INPUT: {
                if (linkStatus2 == LinkStatus.LS_INPUT && linkStatus3 == LinkStatus.LS_INPUT) {
                    return LinkStatus.LS_INPUT;
                }
                if (linkStatus2 == LinkStatus.LS_ON || linkStatus3 == LinkStatus.LS_ON) {
                    return LinkStatus.LS_ON;
                }

                return LinkStatus.LS_OUTPUT;
            }

            case LinkStatus.LS_ON: {
                if (linkStatus2 == LinkStatus.LS_INPUT || linkStatus3 == LinkStatus.LS_INPUT) {
                    return LinkStatus.LS_INPUT;
                }
                if (linkStatus2 == LinkStatus.LS_ON && linkStatus3 == LinkStatus.LS_ON) {
                    return LinkStatus.LS_ON;
                }

                return LinkStatus.LS_OUTPUT;
            }
            // Any other a–b status falls through to LS_OUTPUT.
            default:
                break;
        }

        return LinkStatus.LS_OUTPUT;
    }

    /// <summary>
    /// X is the first 8 bytes of an LPoint, read and written as a long.
    /// </summary>
    internal unsafe static long GetPointX(LPoint* a) {
        return *(long*)a;
    }

    internal unsafe static void SetPointX(LPoint* a, long b) {
        *(long*)a = b;
    }

    /// <summary>
    /// Orients both links against node a before comparing their two flags for the operation. prev
    /// is read as meeting a at its end node and link at its begin node; otherwise IsMarkedLeft and
    /// IsMarkedRight are read in swapped order. Returns true only when both flags match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SameSides(Node* a, KBoolLink* prev, KBoolLink* link, BOOL_OP operation) {
        bool first;
        bool second;
        if (Module1.GetEndNode(prev) == a) {
            first = Module1.IsMarkedLeft(prev, operation);
            second = Module1.IsMarkedRight(prev, operation);
        } else {
            first = Module1.IsMarkedRight(prev, operation);
            second = Module1.IsMarkedLeft(prev, operation);
        }
        if (Module1.GetBeginNode(link) == a) {
            return first == Module1.IsMarkedLeft(link, operation) && second == Module1.IsMarkedRight(link, operation);
        }
        return first == Module1.IsMarkedRight(link, operation) && second == Module1.IsMarkedLeft(link, operation);
    }

    /// <summary>
    /// Passes both lists, viewed as ListBase, to takeover with a as the first argument.
    /// </summary>
    internal unsafe static void CopyIterator(LinkList* a, LinkList* otheriter) {
        Module1.takeover((ListBase*)a, (ListBase*)otheriter);
    }

    /// <summary>
    /// Same destructor-then-optional-free rule as DestroyLine, applied to a Record.
    /// </summary>
    internal unsafe static void* DestroyRecord(Record* a, uint b) {
        Module1.Record_Destruct(a);
        if ((b & 1U) != 0U) {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Sorts by Ysp first. Ties are broken by the Y of the link end chosen by direction: the begin
    /// node for RT_IN, the end node otherwise.
    /// </summary>
    internal unsafe static int recordsorter_ysp_angle(Record* rec1, Record* rec2) {
        if (Module1.Ysp(rec1) > Module1.Ysp(rec2)) {
            return 1;
        }
        if (Module1.Ysp(rec1) < Module1.Ysp(rec2)) {
            return -1;
        }
        long num;
        if (Module1.Direction(rec1) == DIRECTION.RT_IN) {
            num = Module1.GetPointY((LPoint*)Module1.GetBeginNode(Module1.GetLink(rec1)));
        } else {
            num = Module1.GetPointY((LPoint*)Module1.GetEndNode(Module1.GetLink(rec1)));
        }
        long num2;
        if (Module1.Direction(rec2) == DIRECTION.RT_IN) {
            num2 = Module1.GetPointY((LPoint*)Module1.GetBeginNode(Module1.GetLink(rec2)));
        } else {
            num2 = Module1.GetPointY((LPoint*)Module1.GetEndNode(Module1.GetLink(rec2)));
        }
        if (num > num2) {
            return 1;
        }
        // Reached only when num is not greater, so this test is true exactly when the two Y values
        // are equal.
        if (num >= num2) {
            return 0;
        }
        return -1;
    }

    /// <summary>
    /// Mirror of recordsorter_ysp_angle; here RT_OUT is the direction that picks the begin node.
    /// </summary>
    internal unsafe static int recordsorter_ysp_angle_back(Record* rec1, Record* rec2) {
        if (Module1.Ysp(rec1) > Module1.Ysp(rec2)) {
            return 1;
        }
        if (Module1.Ysp(rec1) < Module1.Ysp(rec2)) {
            return -1;
        }
        long num;
        if (Module1.Direction(rec1) == DIRECTION.RT_OUT) {
            num = Module1.GetPointY((LPoint*)Module1.GetBeginNode(Module1.GetLink(rec1)));
        } else {
            num = Module1.GetPointY((LPoint*)Module1.GetEndNode(Module1.GetLink(rec1)));
        }
        long num2;
        if (Module1.Direction(rec2) == DIRECTION.RT_OUT) {
            num2 = Module1.GetPointY((LPoint*)Module1.GetBeginNode(Module1.GetLink(rec2)));
        } else {
            num2 = Module1.GetPointY((LPoint*)Module1.GetEndNode(Module1.GetLink(rec2)));
        }
        if (num > num2) {
            return 1;
        }
        if (num >= num2) {
            return 0;
        }
        return -1;
    }

    /// <summary>
    /// Returns false without calling Intersect_simple when Equal reports true. A true result means
    /// Intersect_simple ran on the two records' lines.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool swap_crossing_normal(Record* a, Record* b) {
        if (Module1.Equal(a, b)) {
            return false;
        }
        Module1.Intersect_simple(Module1.GetLine(a), Module1.GetLine(b));
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ShouldProcessBeam(ScanBeam* a) {
        return true;
    }

    internal unsafe static Node* GetCurrentNode(ListHandle* a) {
        return (Node*)Module1.item((ListBase*)a);
    }

    /// <summary>
    /// FreeCursor does nothing, so only bit 0 of b has an effect: when set, the cursor storage is
    /// freed, and when clear, the cursor is left as it was.
    /// </summary>
    internal unsafe static void* DestroyCursor(ListCursor* a, uint b) {
        Module1.FreeCursor(a);
        if ((b & 1U) != 0U) {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// The cursor keeps the record pointer in its first 8 bytes, and ResetCursor sets those bytes
    /// to 0.
    /// </summary>
    internal unsafe static ListCursor* SetCursorRecord(ListCursor* a, Record* n) {
        *(long*)a = (long)n;
        return a;
    }

    internal unsafe static ListCursor* ResetCursor(ListCursor* a) {
        *(long*)a = 0L;
        return a;
    }

    internal unsafe static void FreeCursor(ListCursor* a) {
    }

    /// <summary>
    /// Delegates to the ANSI CreateDirectoryA, so lpPathName is a narrow string.
    /// </summary>
    internal unsafe static int CreateDirectory(sbyte* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes) {
        return Module1.CreateDirectoryA(lpPathName, lpSecurityAttributes);
    }

    /// <summary>
    /// The _tcs names map onto the multibyte _mbs routines, and _mbsnbcpy counts _Count in bytes,
    /// not characters.
    /// </summary>
    internal unsafe static sbyte* _tcsncpy(sbyte* _Dst, sbyte* _Source, ulong _Count) {
        return (sbyte*)Module1._mbsnbcpy((byte*)_Dst, (byte*)_Source, _Count);
    }

    internal unsafe static sbyte* _tcsstr(sbyte* _s1, sbyte* _s2) {
        return (sbyte*)Module1._mbsstr((byte*)_s1, (byte*)_s2);
    }

    /// <summary>
    /// XORs c with the keystream byte from Udecrypt_byte, then advances keys with the decoded byte,
    /// so the bytes must be passed in stream order.
    /// </summary>
    internal unsafe static sbyte zdecode(uint* keys, sbyte c) {
        c = (sbyte)(c ^ Module1.Udecrypt_byte(keys));
        Module1.Uupdate_keys(keys, c);
        return c;
    }

    /// <summary>
    /// The block comes from calloc(items, size), so it is returned zeroed, and opaque has no effect
    /// on the result.
    /// </summary>
    internal unsafe static void* zcalloc(void* opaque, uint items, uint size) {
        if (opaque != null) {
            items += size - size;
        }
        return Module1.calloc(items, size);
    }

    /// <summary>
    /// opaque is ignored, and ptr goes straight to free.
    /// </summary>
    internal unsafe static void zcfree(void* opaque, void* ptr) {
        Module1.free(ptr);
    }

    /// <summary>
    /// Only the value 1 selects case-sensitive strcmp; 0, 2 or any other value compares without
    /// regard to case.
    /// </summary>
    internal unsafe static int unzStringFileNameCompare(sbyte* fileName1, sbyte* fileName2, int iCaseSensitivity) {
        if (iCaseSensitivity == 1) {
            return Module1.strcmp(fileName1, fileName2);
        }
        return Module1.strcmpcasenosensitive_internal(fileName1, fileName2);
    }

    /// <summary>
    /// Passes null as the third argument of the internal routine and forwards every other argument
    /// unchanged.
    /// </summary>
    internal unsafe static int unzGetCurrentFileInfo(ZipArchiveState* @file, unz_file_info_s* pfile_info, sbyte* szFileName, uint fileNameBufferSize, void* extraField, uint extraFieldBufferSize, sbyte* szComment, uint commentBufferSize) {
        return Module1.unzlocal_GetCurrentFileInfoInternal(@file, pfile_info, null, szFileName, fileNameBufferSize, extraField, extraFieldBufferSize, szComment, commentBufferSize);
    }

    /// <summary>
    /// Bit 0 of b decides whether the storage is also freed after TUnzip_Destruct.
    /// </summary>
    internal unsafe static void* DestroyUnzip(TUnzip* a, uint b) {
        Module1.TUnzip_Destruct(a);
        if ((b & 1U) != 0U) {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// The third argument of OpenZipInternal selects the source kind: 1 for a handle, 2 for a file
    /// name, 3 for a memory block of len bytes, with len 0 when no block is given.
    /// </summary>
    internal unsafe static ZipHandle* OpenZipHandle(void* h, sbyte* password) {
        return Module1.OpenZipInternal(h, 0U, 1U, password);
    }

    internal unsafe static ZipHandle* OpenZip(sbyte* fn, sbyte* password) {
        return Module1.OpenZipInternal(fn, 0U, 2U, password);
    }

    internal unsafe static ZipHandle* OpenZip(void* z, uint len, sbyte* password) {
        return Module1.OpenZipInternal(z, len, 3U, password);
    }

    /// <summary>
    /// Uses the same mode numbers as OpenZip; index picks the archive item, and the target is read
    /// according to the mode.
    /// </summary>
    internal unsafe static uint UnzipItemHandle(ZipHandle* hz, int index, void* h) {
        return Module1.UnzipItemInternal(hz, index, h, 0U, 1U);
    }

    internal unsafe static uint UnzipItem(ZipHandle* hz, int index, sbyte* fn) {
        return Module1.UnzipItemInternal(hz, index, fn, 0U, 2U);
    }

    internal unsafe static uint UnzipItem(ZipHandle* hz, int index, void* z, uint len) {
        return Module1.UnzipItemInternal(hz, index, z, len, 3U);
    }

    /// <summary>
    /// The first int of a ZipHandle acts as a tag. Here 1 is required, and a null handle returns
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsZipHandleU(ZipHandle* hz) {
        return hz != null && *(int*)hz == 1;
    }

    internal unsafe static int _tcsicmp(sbyte* _String1, sbyte* _String2) {
        return Module1._mbsicmp((byte*)_String1, (byte*)_String2);
    }

    /// <summary>
    /// Reverses the low len bits of code. For code=6 (110) and len=3, num is 0, 2 and 6 after each
    /// left shift, and the final right shift returns 3 (011). The body runs once even when len is 0
    /// or negative, which returns code &amp; 1.
    /// </summary>
    internal static uint bi_reverse(uint code, int len) {
        uint num = 0U;
        do {
            num |= (code & 1U);
            code >>= 1;
            num <<= 1;
        } while (--len > 0);
        return num >> 1;
    }

    /// <summary>
    /// Takes the keystream byte before update_keys advances the keys with the plaintext c, then
    /// returns c XOR that byte.
    /// </summary>
    internal unsafe static sbyte zencode(uint* keys, sbyte c) {
        int r = Module1.decrypt_byte(keys);
        Module1.update_keys(keys, c);
        return (sbyte) (r ^ c);
    }

    /// <summary>
    /// A zero *size returns 0 without calling write. A nonzero result from write clears *size.
    /// </summary>
    internal unsafe static uint sflush(void* param, sbyte* buf, uint* size) {
        if (*size == 0U) {
            return 0U;
        }
        uint result = Module1.write((TZip*)param, buf, *size);
        if (result != 0U) {
            *size = 0U;
        }
        return result;
    }

    /// <summary>
    /// A size of zero returns 0 without reaching write.
    /// </summary>
    internal unsafe static uint swrite(void* param, sbyte* buf, uint size) {
        if (size == 0U) {
            return 0U;
        }
        return Module1.write((TZip*)param, buf, size);
    }

    /// <summary>
    /// The first 8 bytes of s hold the TZip pointer that read uses.
    /// </summary>
    internal unsafe static uint sread(TState* s, sbyte* buf, uint size) {
        return Module1.read((TZip*)*(long*)s, buf, size);
    }

    /// <summary>
    /// Same rule as DestroyLine, after TZip_Destruct: bit 0 of b frees the storage.
    /// </summary>
    internal unsafe static void* DestroyZip(TZip* a, uint b) {
        Module1.TZip_Destruct(a);
        if ((b & 1U) != 0U) {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Same mode numbers as the open calls: 1 for a handle, 2 for a file name, 3 for a memory block
    /// of len bytes.
    /// </summary>
    internal unsafe static ZipHandle* CreateZipHandle(void* h, sbyte* password) {
        return Module1.CreateZipInternal(h, 0U, 1U, password);
    }

    internal unsafe static ZipHandle* CreateZip(sbyte* fn, sbyte* password) {
        return Module1.CreateZipInternal(fn, 0U, 2U, password);
    }

    internal unsafe static ZipHandle* CreateZip(void* z, uint len, sbyte* password) {
        return Module1.CreateZipInternal(z, len, 3U, password);
    }

    /// <summary>
    /// ZipAddInternal takes the source kind last: 2 for a file name, 3 for a memory block, 1 for a
    /// handle, and 4 for a folder with no source.
    /// </summary>
    internal unsafe static uint ZipAdd(ZipHandle* hz, sbyte* dstzn, sbyte* fn) {
        return Module1.ZipAddInternal(hz, dstzn, fn, 0U, 2U);
    }

    internal unsafe static uint ZipAdd(ZipHandle* hz, sbyte* dstzn, void* src, uint len) {
        return Module1.ZipAddInternal(hz, dstzn, src, len, 3U);
    }

    internal unsafe static uint ZipAddHandle(ZipHandle* hz, sbyte* dstzn, void* h) {
        return Module1.ZipAddInternal(hz, dstzn, h, 0U, 1U);
    }

    /// <summary>
    /// Still mode 1, but len is passed through instead of 0.
    /// </summary>
    internal unsafe static uint ZipAddHandle(ZipHandle* hz, sbyte* dstzn, void* h, uint len) {
        return Module1.ZipAddInternal(hz, dstzn, h, len, 1U);
    }

    internal unsafe static uint ZipAddFolder(ZipHandle* hz, sbyte* dstzn) {
        return Module1.ZipAddInternal(hz, dstzn, null, 0U, 4U);
    }

    /// <summary>
    /// Same tag check as IsZipHandleU, with 2 as the required value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsZipHandleZ(ZipHandle* hz) {
        return hz != null && *(int*)hz == 2;
    }
}

namespace std {
    /// <summary>
    /// The layout is 40 bytes although only one field is declared; here only CopyValueBlock and
    /// ReleaseValueBlock touch the contents.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    [UnsafeValueType]
    internal struct CppValueBlock {
        /// <summary>
        /// Names only the first 8 of the struct's 40 bytes.
        /// </summary>
        private long storage;

        [SpecialName]
        public unsafe static void CopyFrom(CppValueBlock* a, CppValueBlock* b) {
            Module1.CopyValueBlock(a, b);
        }

        [SpecialName]
        public unsafe static void Release(CppValueBlock* a) {
            Module1.ReleaseValueBlock(a);
        }
    }

    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct CppValueRef {
        [SpecialName]
        public unsafe static void Assign(CppValueRef* a, CppValueRef* b) {
            Module1.AssignValueRef(a, b);
        }
    }
}
