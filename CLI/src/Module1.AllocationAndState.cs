/*
 * Low-level helpers that work on raw memory through pointers: typed block allocators, node
 * releasers, cursors held as one 64-bit address, string append and compare wrappers, and a long
 * run of parameterless methods that each copy one static field into another. The allocators share
 * one contract: a zero count returns null without calling @new, a count whose byte size would pass
 * the ulong range or a failed @new goes to _Xbad_alloc, and any other count returns the new block.
 * The cursor helpers read or write only the first 64 bits of the struct they are given. For any
 * one cursor type, the byte step used by Increment, Decrement and Distance must therefore agree.
 * The ReleaseNode overloads take node pointers of the same element types that the AllocateRaw
 * overloads return, and pass them to delete.
 */
using System;
using System.Runtime.InteropServices;

// ReSharper disable once CheckNamespace
internal partial class Module1 {
    
    /* ======= Procedure and function declarations ======================================= */
    
    internal static unsafe std.Nozzle* Allocate(std.jh* self, ulong _Count) { void* return_value = null;
        // The condition does all the work and the if-body is empty. A zero count short-circuits,
        // so return_value stays null and @new is never called. Any other count must be at most
        // 461168601842738790 before the multiply, because 461168601842738790 * 40 =
        // 18446744073709551600 fits in a ulong, while one more gives 18446744073709551640, past
        // ulong.MaxValue. Example: _Count 3 asks @new for 120 bytes.
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (return_value = @new(_Count * 40)) != null)) {
        }
        else {
            // The failure branch is reached both when the count is too large and when @new returns
            // null. Clearing the result afterwards means null comes back if _Xbad_alloc returns here.
            _Xbad_alloc();
            return_value = null;
        }
        // The block holds _Count slots of 40 bytes each, so slot i begins at byte i * 40 of the
        // returned pointer.
        return (std.Nozzle*)(return_value);
    }
    internal static unsafe std.Rotor* Allocate(std.jl* self, ulong _Count) { void* return_value = null;
        // This is the same test as the Nozzle overload; only the self type and the result cast
        // differ. A change to the limit or the element size has to be made in every 40-byte
        // overload, including the AllocateRaw family.
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (return_value = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            return_value = null;
        }
        return (std.Rotor*)(return_value);
    }
    internal static unsafe std.Spindle* Allocate(std.jp* self, ulong _Count) { void* return_value = null;
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (return_value = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            return_value = null;
        }
        return (std.Spindle*)(return_value);
    }
    internal static unsafe std.Tether* Allocate(std.jt* self, ulong _Count) { void* return_value = null;
        // As in the overloads above, the limit is checked before the multiply, so the product can
        // never wrap.
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (return_value = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            return_value = null;
        }
        return (std.Tether*)(return_value);
    }
    internal static unsafe std.Orbit* Allocate(std.jx* self, ulong _Count) { void* return_value = null;
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (return_value = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            return_value = null;
        }
        return (std.Orbit*)(return_value);
    }
    internal static unsafe std.Pivot* Allocate(std.kb* self, ulong _Count) { void* return_value = null;
        // The last 40-byte Allocate overload follows the same three outcomes: null for zero, the
        // @new block, or the _Xbad_alloc path.
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (return_value = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            return_value = null;
        }
        return (std.Pivot*)(return_value);
    }
    internal static unsafe std.gz* ResolveHandleA(std.gz* self, std.ko* other) {
        // Returns the first argument unchanged without reading through either pointer, so a null
        // self gives back null and other has no effect on the result.
        return self;
    }
    /// <summary>
    /// The ResolveHandle overloads from here on follow the same pattern and differ only in the
    /// pointer types they pair.
    /// </summary>
    internal static unsafe std.ha* ResolveHandleB(std.ha* self, std.kp* other) {
        return self;
    }
    internal static unsafe std.hb* ResolveHandleC(std.hb* self, std.kq* other) {
        return self;
    }
    internal static unsafe std.hc* ResolveHandleD(std.hc* self, std.kr* other) {
        return self;
    }
    internal static unsafe std.hd* ResolveHandleE(std.hd* self, std.ks* other) {
        return self;
    }
    internal static unsafe std.he* ResolveHandleF(std.he* self, std.kt* other) {
        return self;
    }
    internal static unsafe std.hg* ResolveHandleG(std.hg* self, std.ku* other) {
        return self;
    }
    internal static unsafe std.hh* ResolveHandleH(std.hh* self, std.kv* other) {
        return self;
    }
    internal static unsafe std.hi* ResolveHandleI(std.hi* self, std.kw* other) {
        return self;
    }
    /// <summary>
    /// The hint argument is never read. The block size is always _Count * 40 bytes, with the same
    /// overflow limit and zero-count rule as the Allocate overloads.
    /// </summary>
    internal static unsafe std.Quota* AllocateRaw(ulong _Count, std.Quota* hint) { void* _Ptr = null;
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (_Ptr = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            _Ptr = null;
        }
        // A zero count also returns null here, so a caller that may pass zero cannot take null
        // alone as a sign of failure.
        return (std.Quota*)(_Ptr);
    }
    internal static unsafe std.Latch* AllocateRaw(ulong _Count, std.Latch* hint) { void* _Ptr = null;
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (_Ptr = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            _Ptr = null;
        }
        return (std.Latch*)(_Ptr);
    }
    internal static unsafe std.Mover* AllocateRaw(ulong _Count, std.Mover* hint) { void* _Ptr = null;
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (_Ptr = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            _Ptr = null;
        }
        return (std.Mover*)(_Ptr);
    }
    internal static unsafe std.Nozzle* AllocateRaw(ulong _Count, std.Nozzle* hint) { void* _Ptr = null;
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (_Ptr = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            _Ptr = null;
        }
        return (std.Nozzle*)(_Ptr);
    }
    internal static unsafe std.Rotor* AllocateRaw(ulong _Count, std.Rotor* hint) { void* _Ptr = null;
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (_Ptr = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            _Ptr = null;
        }
        return (std.Rotor*)(_Ptr);
    }
    internal static unsafe std.Spindle* AllocateRaw(ulong _Count, std.Spindle* hint) { void* _Ptr = null;
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (_Ptr = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            _Ptr = null;
        }
        return (std.Spindle*)(_Ptr);
    }
    internal static unsafe std.Tether* AllocateRaw(ulong _Count, std.Tether* hint) { void* _Ptr = null;
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (_Ptr = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            _Ptr = null;
        }
        return (std.Tether*)(_Ptr);
    }
    internal static unsafe std.Orbit* AllocateRaw(ulong _Count, std.Orbit* hint) { void* _Ptr = null;
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (_Ptr = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            _Ptr = null;
        }
        return (std.Orbit*)(_Ptr);
    }
    internal static unsafe std.Pivot* AllocateRaw(ulong _Count, std.Pivot* hint) { void* _Ptr = null;
        // This is the last of the AllocateRaw overloads and has the same bound,
        // 461168601842738790, as all the others.
        if ((_Count == 0) || (_Count <= 461168601842738790UL && (_Ptr = @new(_Count * 40)) != null)) {
        }
        else {
            _Xbad_alloc();
            _Ptr = null;
        }
        return (std.Pivot*)(_Ptr);
    }
    
    /// <summary>
    /// The bool is marshalled as a single byte when the method is called across a native boundary.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.string_const_iterator* self, std.string_const_iterator* _Right) {
        // Only the first 64 bits of each cursor, the stored address, are compared, so two cursors
        // holding the same address are equal whatever any later bytes hold.
        return *(long*)(self) != (*(long*)(_Right));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.wstring_const_iterator* self, std.wstring_const_iterator* _Right) {
        // Equality is by address alone. Because the wstring Increment steps by 2, two cursors can
        // only ever meet if their addresses start an even number of bytes apart.
        return *(long*)(self) != (*(long*)(_Right));
    }
    
    internal static unsafe char* Dereference(std.wstring_const_iterator* self) {
        // The stored 64-bit value is turned back into a char pointer. This agrees with the 2-byte
        // step of the wstring Increment, since a C# char is 2 bytes wide.
        return (char*)(*(long*)(self));
    }
    
    internal static unsafe Native.IfcRootInstance** NullHandleA(Native.IfcRootInstance** ignored) {
        // Returns null whatever handle is passed; the argument is not dereferenced.
        return null;
    }
    internal static unsafe Native.IfcRootInstance** PassThroughA(Native.IfcRootInstance** _Src) {
        // Hands back the same address it was given, so the result aliases _Src rather than
        // pointing at a separate handle.
        return _Src;
    }
    
    /// <summary>
    /// Each Increment helper adds to the 64-bit value stored at self, not to self itself, and returns
    /// self so calls can be chained. The step is in bytes, so it must equal the element size the
    /// stored address points into.
    /// </summary>
    internal static unsafe std.string_const_iterator* Increment(std.string_const_iterator* self) {
        *((long*)(self)) += 1;
        // A step of 1 moves one byte per call; compare this with 2 for the wstring cursor, whose
        // Dereference yields 2-byte chars.
        return self;
    }
    internal static unsafe std.wstring_const_iterator* Increment(std.wstring_const_iterator* self) {
        *((long*)(self)) += 2;
        return self;
    }
    internal static unsafe long* NullLongPointer(Native.IfcRootInstance** ignored) {
        // Always null, whatever handle is passed, and nothing is dereferenced.
        return null;
    }
    internal static unsafe long Distance(std.vector_IfcRootInstance_iterator* self, std.vector_IfcRootInstance_const_iterator* _Right) {
        // C# binds subtraction tighter than >>, so this is (self - _Right) >> 3, the byte gap
        // divided by 8. Example: addresses 0x1018 and 0x1000 give 24 >> 3 = 3. A negative gap
        // stays negative because >> on a long is arithmetic, so -16 gives -2.
        return *(long*)(self) - (*(long*)(_Right)) >> 3;
    }
    internal static unsafe long Distance(std.vector_IfcRootEntity_iterator* self, std.vector_IfcRootEntity_const_iterator* _Right) {
        // The same 8-byte division applies to IfcRootEntity cursors. The result is a whole element
        // count only when the two addresses lie a multiple of 8 apart.
        return *(long*)(self) - (*(long*)(_Right)) >> 3;
    }
    /// <summary>
    /// The 4-byte step equals sizeof(int), so each call moves one int; a cursor at address 0x100 is
    /// left at 0x104.
    /// </summary>
    internal static unsafe std.vector_int_const_iterator* Increment(std.vector_int_const_iterator* self) {
        *((long*)(self)) += 4;
        return self;
    }
    /// <summary>
    /// This 8-byte step is shared with the Throttle, Clipping and sub-context cursors below, and
    /// with the 8-byte divisor of the IfcRoot Distance overloads.
    /// </summary>
    internal static unsafe std.Shim* Increment(std.Shim* self) {
        *((long*)(self)) += 8;
        return self;
    }
    /// <summary>
    /// Each call adds 40, so three calls starting from address A leave the cursor at A + 120.
    /// </summary>
    internal static unsafe std.vector_Point_const_iterator* Increment(std.vector_Point_const_iterator* self) {
        *((long*)(self)) += 40;
        return self;
    }
    /// <summary>
    /// The step here is 24 bytes, not the 40 of the flat Point cursor, so the two cursor kinds
    /// cannot be swapped for one another over the same storage.
    /// </summary>
    internal static unsafe std.vector_vector_Point_const_iterator* Increment(std.vector_vector_Point_const_iterator* self) {
        *((long*)(self)) += 24;
        return self;
    }
    /// <summary>
    /// The step must match the 240 that the SimplifiedSpaceBoundary iterators' Distance divides by,
    /// or distances between cursors stop being whole counts.
    /// </summary>
    internal static unsafe std.vector_SimplifiedSpaceBoundary_const_iterator* Increment(std.vector_SimplifiedSpaceBoundary_const_iterator* self) {
        *((long*)(self)) += 240;
        return self;
    }
    /// <summary>
    /// The byte difference is divided by 240, matching the 240-byte step of the Increment overloads
    /// of both SimplifiedSpaceBoundary iterators. Example: a difference of 720 gives 3.
    /// </summary>
    internal static unsafe long Distance(std.vector_SimplifiedSpaceBoundary_iterator* self, std.vector_SimplifiedSpaceBoundary_const_iterator* _Right) {
        // Unlike the >> 3 overloads, division by 240 truncates toward zero, so an uneven negative
        // gap such as -250 gives -1 rather than -2.
        return (*(long*)(self) - (*(long*)(_Right))) / 240;
    }
    /// <summary>
    /// This uses the same 8-byte step as the Shim cursor.
    /// </summary>
    internal static unsafe std.vector_Clipping_const_iterator* Increment(std.vector_Clipping_const_iterator* self) {
        *((long*)(self)) += 8;
        return self;
    }
    internal static unsafe std.Throttle* Increment(std.Throttle* self) {
        *((long*)(self)) += 8;
        return self;
    }
    internal static unsafe std.vector_IfcBaseGeometricRepresentationSubContext_const_iterator* Increment(std.vector_IfcBaseGeometricRepresentationSubContext_const_iterator* self) {
        *((long*)(self)) += 8;
        return self;
    }
    /// <summary>
    /// Both arguments are const cursors here, but the arithmetic matches the mixed overload: the
    /// byte gap is shifted right by 3.
    /// </summary>
    internal static unsafe long Distance(std.vector_IfcRootEntity_const_iterator* self, std.vector_IfcRootEntity_const_iterator* _Right) {
        return *(long*)(self) - (*(long*)(_Right)) >> 3;
    }
    /// <summary>
    /// The temporary is needed because the first store overwrites *_Left. If both arguments are the
    /// same address, the value ends unchanged. Neither pointer may be null, since both are
    /// dereferenced.
    /// </summary>
    internal static unsafe void SwapHandles(Native.IfcRootInstance** _Left, Native.IfcRootInstance** _Right) { Native.IfcRootInstance* _Tmp;
        _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }
    internal static unsafe void ReleaseNode(std.Plug* self, std.Quota* _Pnode) {
        // The node reaches delete as void*, so its element type plays no part in the release. The
        // AllocateRaw overload for each of these node types gets its block from @new.
        delete((void*)(_Pnode));
    }
    internal static unsafe void ReleaseNode(std.Cell* self, std.Latch* _Pnode) {
        delete((void*)(_Pnode));
    }
    internal static unsafe void ReleaseNode(std.Pool* self, std.Mover* _Pnode) {
        delete((void*)(_Pnode));
    }
    internal static unsafe void ReleaseNode(std.Relay* self, std.Nozzle* _Pnode) {
        delete((void*)(_Pnode));
    }
    internal static unsafe void ReleaseNode(std.Hook* self, std.Rotor* _Pnode) {
        delete((void*)(_Pnode));
    }
    internal static unsafe void ReleaseNode(std.Port* self, std.Spindle* _Pnode) {
        delete((void*)(_Pnode));
    }
    internal static unsafe void ReleaseNode(std.Route* self, std.Tether* _Pnode) {
        delete((void*)(_Pnode));
    }
    internal static unsafe void ReleaseNode(std.Sink* self, std.Orbit* _Pnode) {
        delete((void*)(_Pnode));
    }
    /// <summary>
    /// In every ReleaseNode overload, only _Pnode reaches delete; the self argument is passed
    /// through the signature alone.
    /// </summary>
    internal static unsafe void ReleaseNode(std.Source* self, std.Pivot* _Pnode) {
        delete((void*)(_Pnode));
    }
    internal static unsafe Native.IfcRootInstance** PassThroughB(Native.IfcRootInstance** _Arg) {
        return _Arg;
    }
    internal static unsafe std.vector_Point_iterator* Increment(std.vector_Point_iterator* self) {
        *((long*)(self)) += 40;
        return self;
    }
    internal static unsafe std.vector_vector_Point_iterator* Increment(std.vector_vector_Point_iterator* self) {
        *((long*)(self)) += 24;
        return self;
    }
    internal static unsafe std.vector_SimplifiedSpaceBoundary_iterator* Increment(std.vector_SimplifiedSpaceBoundary_iterator* self) {
        *((long*)(self)) += 240;
        return self;
    }
    internal static unsafe void ResetStateA() { 
        // ccf takes whatever cdb holds at the moment of the call. A later reassignment of cdb is
        // not reflected until this method runs again.
        ccf = cdb;
    }
    internal static unsafe void ResetStateFromHandle(std.fv* self) { 
        // All work is handed to lzg with the same pointer.
        lzg(self);
    }
    internal static unsafe void ResetStateB() { 
        cwf = dwa;
    }
    /// <summary>
    /// Release always runs first. delete follows only when bit 0 of flags is set, so flags 1 or 3
    /// free the block and flags 0 or 2 keep it. The same address is returned in both cases and must
    /// not be read through after a delete.
    /// </summary>
    internal static unsafe void* ReleaseBlock(std.fq* self, uint flags) { Release(self);
        if ((1 & flags) != 0) {
            delete((void*)(self));
        }
        return (void*)(self);
    }
    /// <summary>
    /// This follows the same flag rule as ReleaseBlock(std.fq*, uint), with Release run before the
    /// optional delete.
    /// </summary>
    internal static unsafe void* ReleaseBlock(std.basic_string_char* self, uint flags) { Release(self);
        if ((1 & flags) != 0) {
            delete((void*)(self));
        }
        return (void*)(self);
    }
    internal static unsafe void ResetStateC() { 
        fcb = fck;
    }
    internal static unsafe void ResetStateD() { 
        fun = fvi;
    }
    internal static unsafe std.basic_string_char* AppendCString(std.basic_string_char* self, sbyte* _Ptr) { ulong _Count;
        // An empty C string skips strlen and passes a count of 0. Otherwise strlen counts the
        // bytes before the terminator, so "abc" passes 3. _Ptr must not be null, because its first
        // byte is read before anything else.
        if ((*_Ptr) == '\0') {
            _Count = 0;
        } 
        else {
            _Count = strlen(_Ptr);
        }
        return lng(self,_Ptr,_Count);
    }
    internal static unsafe std.fk* AppendString(std.fk* self, std.fk* _Right) {
        // lqf receives _Right together with the fixed values 0 and ulong.MaxValue, and its result
        // is returned as is. This is a different lqf overload from the three-argument one that
        // AppendChar calls.
        return lqf(self,_Right,0,ulong.MaxValue);
    }
    /// <summary>
    /// The char is marshalled as a 2-byte unsigned value, and lqf is called with a count of 1
    /// followed by the character.
    /// </summary>
    internal static unsafe std.fk* AppendChar(std.fk* self, [MarshalAs(UnmanagedType.U2)] char _Ch) {
        return lqf(self,1,_Ch);
    }
    internal static unsafe void NoOp(std.Tag* ignored) {
    }
    /// <summary>
    /// The result is built from four bits of _Mode, two of them inverted: bit 1 clear sets 4, bit 2
    /// clear sets 2, bit 8 set sets 8, and bit 4 set sets 16. Other bits are ignored. Example:
    /// _Mode 3 gives 0, _Mode 0 gives 6, and _Mode 12 gives 4 | 2 | 8 | 16 = 30.
    /// </summary>
    internal static unsafe int ComputeOpenMode(std.ob* self, int _Mode) { int _State;
        _State = 0;
        _State = (_Mode & 1) != 0
		? _State 
		: _State | 4;
        if ((_Mode & 2) == 0) {
            _State |= 2;
        }
        if ((_Mode & 8) != 0) {
            _State |= 8;
        }
        // Input bit 4 maps to output bit 16, not 4, so the input and output bits do not line up
        // one to one.
        if ((_Mode & 4) != 0) {
            _State |= 16;
        }
        return _State;
    }
    internal static unsafe void SyncStateA() { 
        // Like every SyncState method, this is a single static assignment with no checks. Calling
        // it twice is the same as calling it once, provided fya is not reassigned in between.
        fxv = fya;
    }
    internal static unsafe void SyncStateB() { 
        fyk = fyq;
    }
    internal static unsafe void SyncStateC() { 
        fzg = fzp;
    }
    internal static unsafe void SyncStateD() { 
        gad = gaj;
    }
    internal static unsafe void SyncStateE() { 
        gau = gba;
    }
    internal static unsafe void SyncStateF() { 
        gbk = gbp;
    }
    internal static unsafe void SyncStateG() { 
        gbw = gcb;
    }
    internal static unsafe void SyncStateH() { 
        gcg = gcl;
    }
    internal static unsafe void SyncStateI() { 
        gcq = gcv;
    }
    internal static unsafe void SyncStateJ() { 
        gdg = gdl;
    }
    internal static unsafe void SyncStateK() { 
        gdu = gdz;
    }
    internal static unsafe void SyncStateL() { 
        gei = gen;
    }
    internal static unsafe void SyncStateM() { 
        gex = gfc;
    }
    internal static unsafe void SyncStateN() { 
        ggs = ggx;
    }
    internal static unsafe std.vector_wstring_const_iterator* Begin(std.vector_wstring* self, std.vector_wstring_const_iterator* target) {
        *(long*)(target) = *(long*)(self);
        return target;
    }
    internal static unsafe std.fk* Dereference(std.vector_wstring_const_iterator* self) {
        // The stored address itself is returned as an fk pointer, so writes through the result
        // change the element it points at; no separate copy is made.
        return (std.fk*)(*(long*)(self));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.vector_wstring_const_iterator* self, std.vector_wstring_const_iterator* _Right) {
        return *(long*)(self) != (*(long*)(_Right));
    }
    /// <summary>
    /// This follows the same contract as the 40-byte allocators but uses 32-byte elements: zero
    /// gives null without allocating, and an overflowing count or failed allocation goes through
    /// _Xbad_alloc.
    /// </summary>
    internal static unsafe std.fk* Allocate(std.ou* self, ulong _Count) { void* return_value = null;
        // 576460752303423487 is the largest count for which _Count * 32 stays inside a ulong.
        // Times 32 it gives 18446744073709551584, while one more gives exactly 2^64, which would
        // wrap to 0.
        if ((_Count == 0) || (_Count <= 576460752303423487UL && (return_value = @new(_Count * 32)) != null)) {
        }
        else {
            _Xbad_alloc();
            return_value = null;
        }
        return (std.fk*)(return_value);
    }
    internal static unsafe void SyncStateO() { 
        // ghk is overwritten on each call, and its earlier value is not kept anywhere in this
        // method.
        ghk = ghp;
    }
    internal static unsafe void SyncStateP() { 
        gii = giq;
    }
    internal static unsafe void SyncStateQ() { 
        giz = gjf;
    }
    internal static unsafe void SyncStateR() { 
        gjo = gju;
    }
    internal static unsafe void SyncStateS() { 
        gkb = gkh;
    }
    internal static unsafe void SyncStateT() { 
        gkr = gkw;
    }
    internal static unsafe void SyncStateU() { 
        glc = glh;
    }
    internal static unsafe void SyncStateV() { 
        glp = glu;
    }
    internal static unsafe void SyncStateW() { 
        gmi = gmn;
    }
    internal static unsafe void SyncStateX() { 
        gmu = gmz;
    }
    internal static unsafe void SyncStateY() { 
        gnh = gnm;
    }
    internal static unsafe void SyncStateZ() { 
        gnw = gob;
    }
    internal static unsafe void SyncStateAA() { 
        gok = gop;
    }
    internal static unsafe void SyncStateAB() { 
        got = goy;
    }
    internal static unsafe void SyncStateAC() { 
        gpj = gpp;
    }
    internal static unsafe void SyncStateAD() { 
        gpy = gqd;
    }
    internal static unsafe void SyncStateAE() { 
        gqj = gqo;
    }
    internal static unsafe void SyncStateAF() { 
        gqx = grc;
    }
    internal static unsafe void SyncStateAG() { 
        grj = gro;
    }
    internal static unsafe void SyncStateAH() { 
        gru = grz;
    }
    internal static unsafe void SyncStateAI() { 
        gtk = gtp;
    }
    internal static unsafe void SyncStateAJ() { 
        gua = gug;
    }
    internal static unsafe void SyncStateAK() { 
        gum = gur;
    }
    internal static unsafe void SyncStateAL() { 
        gvd = gvj;
    }
    internal static unsafe void SyncStateAM() { 
        gvr = gvw;
    }
    internal static unsafe void SyncStateAN() { 
        gwm = gws;
    }
    internal static unsafe void SyncStateAO() { 
        gxd = gxi;
    }
    internal static unsafe void SyncStateAP() { 
        gxt = gxy;
    }
    internal static unsafe void SyncStateAQ() { 
        gyh = gym;
    }
    internal static unsafe void SyncStateAR() { 
        gyx = gzd;
    }
    internal static unsafe void SyncStateAS() { 
        gzl = gzr;
    }
    internal static unsafe void SyncStateAT() { 
        // This assignment follows the same single-copy pattern as the SyncState methods before it.
        hpn = hqw;
    }
    /// <summary>
    /// All three comparisons rely on compare returning a negative, zero or positive value. Greater
    /// reuses the less-than test with its arguments swapped.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Less(std.basic_string_char* _Left, std.basic_string_char* _Right) {
        return compare(_Left,_Right) < 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Greater(std.basic_string_char* _Left, std.basic_string_char* _Right) {
        // The arguments are swapped, so Greater(a, b) is true exactly when compare(b, a) < 0.
        // Equal strings therefore give false in both directions.
        return compare(_Right,_Left) < 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(std.basic_string_char* _Left, std.basic_string_char* _Right) {
        // Only a compare result of exactly 0 counts as equal; any nonzero sign gives false.
        return compare(_Left,_Right) == 0;
    }
    internal static unsafe void SyncStateAU() { 
        hsl = hss;
    }
    internal static unsafe void SyncStateAV() { 
        htf = hto;
    }
    internal static unsafe void SyncStateAW() { 
        hud = hup;
    }
    internal static unsafe void SyncStateAX() { 
        hux = hvd;
    }
    internal static unsafe void SyncStateAY() { 
        hvs = hwe;
    }
    internal static unsafe void SyncStateAZ() { 
        hxf = hxl;
    }
    internal static unsafe void SyncStateBA() { 
        hya = hyg;
    }
    internal static unsafe void SyncStateBB() { 
        hyl = hyr;
    }
    internal static unsafe void SyncStateBC() { 
        hza = hzg;
    }
    internal static unsafe void SyncStateBD() { 
        hzr = hzx;
    }
    internal static unsafe void SyncStateBE() { 
        iam = iar;
    }
    internal static unsafe void SyncStateBF() { 
        ibc = ibj;
    }
    internal static unsafe void SyncStateBG() { 
        icc = ich;
    }
    internal static unsafe void SyncStateBH() { 
        ict = icy;
    }
    internal static unsafe void SyncStateBI() { 
        idf = idk;
    }
    internal static unsafe void SyncStateBJ() { 
        idr = idw;
    }
    internal static unsafe void SyncStateBK() { 
        iej = iep;
    }
    internal static unsafe void SyncStateBL() { 
        ifn = ifs;
    }
    internal static unsafe void SyncStateBM() { 
        igc = igi;
    }
    internal static unsafe void SyncStateBN() { 
        igs = igy;
    }
    internal static unsafe void SyncStateBO() { 
        ihe = ihj;
    }
    internal static unsafe void SyncStateBP() { 
        iht = ihz;
    }
    internal static unsafe void SyncStateBQ() { 
        iiu = ijb;
    }
    internal static unsafe void SyncStateBR() { 
        ijo = iju;
    }
    internal static unsafe void SyncStateBS() { 
        ijz = ikf;
    }
    internal static unsafe void SyncStateBT() { 
        ikl = ikq;
    }
    internal static unsafe void SyncStateBU() { 
        ilc = ili;
    }
    internal static unsafe void SyncStateBV() { 
        ilp = ilv;
    }
    internal static unsafe void SyncStateBW() { 
        imd = imj;
    }
    internal static unsafe void SyncStateBX() { 
        imt = imy;
    }
    internal static unsafe void SyncStateBY() { 
        ina = inf;
    }
    internal static unsafe void SyncStateBZ() { 
        inh = inm;
    }
    internal static unsafe void SyncStateCA() { 
        ins = iny;
    }
    internal static unsafe void SyncStateCB() { 
        iol = ioq;
    }
    internal static unsafe void SyncStateCC() { 
        iow = ipb;
    }
    internal static unsafe void SyncStateCD() { 
        ipi = ipn;
    }
    internal static unsafe void SyncStateCE() { 
        ipu = iqa;
    }
    internal static unsafe void SyncStateCF() { 
        iqs = iqy;
    }
    internal static unsafe void SyncStateCG() { 
        irg = irl;
    }
    internal static unsafe void SyncStateCH() { 
        irz = isf;
    }
    internal static unsafe void SyncStateCI() { 
        isp = isz;
    }
    internal static unsafe void SyncStateCJ() { 
        itn = its;
    }
    internal static unsafe void SyncStateCK() { 
        iuc = iuh;
    }
    internal static unsafe void SyncStateCL() { 
        ivl = ivq;
    }
    internal static unsafe void SyncStateCM() { 
        ivy = iwd;
    }
    internal static unsafe void SyncStateCN() { 
        iwo = iwt;
    }
    internal static unsafe void SyncStateCO() { 
        ixc = ixh;
    }
    internal static unsafe void SyncStateCP() { 
        iya = iyh;
    }
    internal static unsafe void SyncStateCQ() { 
        iyx = izc;
    }
    internal static unsafe void SyncStateCR() { 
        izj = izo;
    }
    internal static unsafe void SyncStateCS() { 
        jab = jag;
    }
    internal static unsafe void SyncStateCT() { 
        jap = jax;
    }
    internal static unsafe void SyncStateCU() { 
        jbo = jbt;
    }
    internal static unsafe void SyncStateCV() { 
        jbz = jce;
    }
    internal static unsafe void SyncStateCW() { 
        jch = jcm;
    }
    internal static unsafe void SyncStateCX() { 
        jcv = jdf;
    }
    internal static unsafe void SyncStateCY() { 
        jdn = jdy;
    }
    internal static unsafe void SyncStateCZ() { 
        jed = jei;
    }
    internal static unsafe void SyncStateDA() { 
        jeq = jev;
    }
    internal static unsafe void SyncStateDB() { 
        jfc = jfh;
    }
    internal static unsafe void SyncStateDC() { 
        jfm = jfr;
    }
    internal static unsafe void SyncStateDD() { 
        jgf = jgk;
    }
    internal static unsafe void SyncStateDE() { 
        jgt = jgy;
    }
    internal static unsafe void SyncStateDF() { 
        jhq = jhv;
    }
    internal static unsafe void SyncStateDG() { 
        jih = jin;
    }
    internal static unsafe void SyncStateDH() { 
        jir = jiw;
    }
    internal static unsafe void SyncStateDI() { 
        jiz = jje;
    }
    internal static unsafe void SyncStateDJ() { 
        jjm = jjr;
    }
    internal static unsafe void SyncStateDK() { 
        jjv = jka;
    }
    internal static unsafe void SyncStateDL() { 
        jkm = jks;
    }
    internal static unsafe void SyncStateDM() { 
        jld = jlj;
    }
    internal static unsafe void SyncStateDN() { 
        jlm = jlr;
    }
    internal static unsafe void SyncStateDO() { 
        jlu = jlz;
    }
    internal static unsafe void SyncStateDP() { 
        jmc = jmh;
    }
    internal static unsafe void SyncStateDQ() { 
        jmk = jmp;
    }
    internal static unsafe void SyncStateDR() { 
        jms = jmx;
    }
    internal static unsafe void SyncStateDS() { 
        jna = jnf;
    }
    internal static unsafe void SyncStateDT() { 
        jnn = jns;
    }
    internal static unsafe void SyncStateDU() { 
        joa = jof;
    }
    internal static unsafe void SyncStateDV() { 
        joo = jot;
    }
    internal static unsafe void SyncStateDW() { 
        jpc = jph;
    }
    internal static unsafe void SyncStateDX() { 
        jpo = jpt;
    }
    internal static unsafe void SyncStateDY() { 
        jqb = jqg;
    }
    internal static unsafe void SyncStateDZ() { 
        jqr = jqw;
    }
    internal static unsafe void SyncStateEA() { 
        jrb = jrg;
    }
    internal static unsafe void SyncStateEB() { 
        jrt = jry;
    }
    internal static unsafe void SyncStateEC() { 
        jsg = jsl;
    }
    internal static unsafe void SyncStateED() { 
        jsu = jsz;
    }
    internal static unsafe void SyncStateEE() { 
        jth = jtm;
    }
    internal static unsafe void SyncStateEF() { 
        jua = juf;
    }
    internal static unsafe void SyncStateEG() { 
        jve = jvj;
    }
    internal static unsafe void SyncStateEH() { 
        jvp = jvu;
    }
    internal static unsafe void SyncStateEI() { 
        jvx = jwc;
    }
    internal static unsafe void SyncStateEJ() { 
        jwp = jwu;
    }
    internal static unsafe void SyncStateEK() { 
        jwz = jxe;
    }
    internal static unsafe void SyncStateEL() { 
        jxs = jxy;
    }
    internal static unsafe void SyncStateEM() { 
        jyq = jyw;
    }
    internal static unsafe void SyncStateEN() { 
        jzo = jzt;
    }
    internal static unsafe void SyncStateEO() { 
        jzz = kae;
    }
    internal static unsafe void SyncStateEP() { 
        kbe = kbj;
    }
    internal static unsafe void SyncStateEQ() { 
        kdp = kdw;
    }
    internal static unsafe void SyncStateER() { 
        keg = kem;
    }
    internal static unsafe void SyncStateES() { 
        kgg = kgy;
    }
    /// <summary>
    /// This moves the stored 64-bit value back by 4 and is the reverse of Increment(std.vector_int_const_iterator*).
    /// </summary>
    internal static unsafe std.gl* Decrement(std.gl* self) {
        *((long*)(self)) += -4;
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(std.fk* _Left, char* _Right) {
        // _Right is a char pointer passed straight to the compare overload for fk and char*, and a
        // result of 0 is taken as equal.
        return compare(_Left,_Right) == 0;
    }
    internal static unsafe void SyncStateET() { 
        kid = kij;
    }
    internal static unsafe void SyncStateEU() { 
        kiq = kiv;
    }
    internal static unsafe void SyncStateEV() { 
        kjf = kjk;
    }
    internal static unsafe void SyncStateEW() { 
        kjr = kjw;
    }
    internal static unsafe void SyncStateEX() { 
        kkc = kkh;
    }
    internal static unsafe void SyncStateEY() { 
        kks_ = klj;
    }
    internal static unsafe void SyncStateEZ() { 
        klx = kmc;
    }
    internal static unsafe void SyncStateFA() { 
        kml = kmr;
    }
    internal static unsafe void SyncStateFB() { 
        kne = knj;
    }
    internal static unsafe void SyncStateFC() { 
        kns = kny;
    }
    internal static unsafe void SyncStateFD() { 
        koj = koo;
    }
    internal static unsafe void SyncStateFE() { 
        kpo = kpu;
    }
    internal static unsafe void SyncStateFF() { 
        kqc = kqh;
    }
    internal static unsafe void SyncStateFG() { 
        kqo = kqt;
    }
    internal static unsafe void SyncStateFH() { 
        krc = krh;
    }
    internal static unsafe void SyncStateFI() { 
        kru = ksa;
    }
    internal static unsafe void SyncStateFJ() { 
        ksp = ksv;
    }
    internal static unsafe void SyncStateFK() { 
        ktn = ktu;
    }
    internal static unsafe void SyncStateFL() { 
        kuf = kuk;
    }
    internal static long MinOfTwo(long value1, long value2) { long return_value;
        // When the values are equal, value2 is returned, which is the same number anyway. Example:
        // (5, 3) gives 3, and (-2, 7) gives -2.
        if (value1 >= value2) {
            return_value = value2;
        }
        else {
            return_value = value1;
        }
        return return_value;
    }
    internal static long MaxOfTwo(long value1, long value2) { long return_value;
        // Ties also return value2 here. Example: (5, 3) gives 5, and (-2, 7) gives 7.
        if (value1 <= value2) {
            return_value = value2;
        }
        else {
            return_value = value1;
        }
        return return_value;
    }
    internal static long AbsoluteValue(long value) {
        // Negating long.MinValue has no positive long result. Under the default unchecked
        // arithmetic it comes back as long.MinValue, so that one input returns a negative value.
        if (value < 0) {
            value = -value;
        }
        return value;
    }
    internal static unsafe sbyte* ReadErrorMessage(Bool_Engine_Error* self) {
        // The first 64-bit field of the error object is read as the address of a byte string. The
        // returned pointer is that stored address, not a copy of the text.
        return (sbyte*)(*(long*)(self));
    }
    internal static unsafe void ReleaseSe(se* self) {
        // The same address is passed to mlx, retyped as sh*.
        mlx((sh*)(self));
    }
    internal static unsafe void NoOp(sg* self) {
    }
}
