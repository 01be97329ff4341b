/*
 * Bridges startup and shutdown of a mixed native and managed module. LoadNativeModule increments a
 * shared module reference count inside a constrained region, then initializes the module. Failure
 * messages live in a string held by a GCHandle whose value sits in the first 8 bytes of the
 * support block, so a caught exception is rethrown with the text of the last stage that set it. On
 * process exit or after a failed load, the count is decremented, the app exit callback runs, and
 * the native module is cleaned up only when the count reaches zero. The rest are helpers: a
 * reference-counted lock object guarding exit-list setup, ANSI and Unicode string marshaling, cast
 * chains that forward layout and iterator calls down to one base routine, 8-byte reads and writes
 * for iterator and container bookkeeping, and two geometry checks.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// Traced by value: if the dllmain reason still holds uint.MaxValue, the answer is true, and so
    /// it is whenever the vcclrit reason holds anything other than MaxValue. Otherwise it is true
    /// only when the dllmain reason is neither 1 nor 0. For example, a dllmain reason of 1 with the
    /// vcclrit reason at MaxValue gives false, while a dllmain reason of 3 gives true.
    /// </summary>
    internal static bool CanRunNativeInit()
    {
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }
        if (__native_vcclrit_reason != uint.MaxValue)
        {
            return true;
        }
        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }

    /// <summary>
    /// The cookie argument is not read, and the result is always 0.
    /// </summary>
    internal static unsafe int KeepProcessAlive(void* cookie)
    {
        GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True in either of two cases: this is the default app domain and it has not been initialized,
    /// or this is the native startup context, the module is not initialized and the startup state
    /// is still uninitialized.
    /// </summary>
    internal static bool IsNativeShutdownPending()
    {
        return (IsDefaultAppDomain() && !defaultDomainInitialized)
            || (IsNativeStartupContext() && !nativeModuleInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
    }

    internal static void ClearExitPendingCount()
    {
        // OnProcessExit does nothing while this count is zero, so clearing it disables the exit
        // path.
        exitPendingCount = 0;
    }

    internal static void ClearExitInProgress()
    {
        // OnProcessExit swaps this flag to 1 so that only the first exit event proceeds; resetting
        // it to 0 lets a later event run the release again.
        exitInProgress = 0;
    }

    internal static void ClearInitFlag()
    {
        nativeInitFlag = false;
    }

    internal static void ResetLoadProgress()
    {
        loadProgress = NativeSupport.Progress.State.NotStarted;
    }

    internal static void ResetCleanupProgress()
    {
        cleanupProgress = NativeSupport.Progress.State.NotStarted;
    }

    internal static void ResetRegistrationProgress()
    {
        registrationProgress = NativeSupport.Progress.State.NotStarted;
    }

    internal static void ResetInitProgress()
    {
        initProgress = NativeSupport.Progress.State.NotStarted;
    }

    /// <summary>
    /// The message is stored before the call, so if InitializeDefaultDomain throws, any reader of
    /// the slot through GetHandleMessage sees text naming this stage. The slot must already have
    /// been allocated with AllocateNativeHandle.
    /// </summary>
    internal static unsafe void ReportAppDomainInitFailure(NativeSupport.LanguageSupport* support)
    {
        SetHandleMessage((PackedValue*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultDomain();
    }

    [DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(NativeSupport.LanguageSupport* support)
    {
        // Same pattern as ReportAppDomainInitFailure: label the stage first, then do the work that
        // may fail. Afterwards OnProcessExit is subscribed to the process exit event.
        SetHandleMessage((PackedValue*)support, "The C++ module failed to load during registration for the unload events.\n");
        AddProcessExitHandler(new EventHandler(OnProcessExit));
    }

    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// The cookie is ignored and the result is always 0. The exit callback runs before any state is
    /// cleared. The CRT teardown through _cexit and the reset of the startup state happen only if
    /// nativeCrtStarted is set, and that flag is cleared alongside them, so a second call skips
    /// _cexit.
    /// </summary>
    internal static unsafe int ShutdownNativeModule(void* cookie)
    {
        _exit_callback();
        defaultDomainInitialized = false;
        if (nativeCrtStarted)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            nativeCrtStarted = false;
        }
        nativeModuleInitialized = false;
        return 0;
    }

    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnProcessExit(object source, EventArgs arguments)
    {
        // The && short-circuits, so the exchange happens only when exits are pending.
        // Interlocked.Exchange returns the old value, so of several concurrent exit events only
        // the one that sees 0 enters; the rest see 1 and return.
        if (exitPendingCount != 0 && Interlocked.Exchange(ref exitInProgress, 1) == 0)
        {
            // The count is decremented before the callback runs, and whether it hit zero is
            // captured now. For example, two loads leave the count at 2; this exit takes it to 1
            // and runs the callback but skips cleanup.
            bool lastReference = Interlocked.Decrement(ref moduleRefCount) == 0;
            _app_exit_callback();
            if (lastReference)
            {
                CleanupNativeModule();
            }
        }
    }

    /// <summary>
    /// Undoes the single increment that LoadNativeModule made before it failed. innerException is
    /// the original load failure, or null when the original throw was not an Exception.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void ReleaseAfterLoadFailure(NativeSupport.LanguageSupport* support, Exception innerException)
    {
        try
        {
            // This mirrors OnProcessExit's release: decrement first, always run the exit callback,
            // and clean up only for the last reference. Unlike OnProcessExit, it does not check
            // exitInProgress.
            bool lastReference = Interlocked.Decrement(ref moduleRefCount) == 0;
            RunAppExitCallback();
            if (lastReference)
            {
                CleanupNativeModule();
            }
        }
        catch (RuntimeWrappedException)
        {
            // A non-Exception throw during release carries no usable object, so null is passed as
            // the nested exception next to the original.
            ThrowNestedLoadException(innerException, null);
        }
        catch (Exception exception)
        {
            // Both the original load failure and the release failure are handed on, so neither is
            // lost.
            ThrowNestedLoadException(innerException, exception);
        }
    }

    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void LoadNativeModule(NativeSupport.LanguageSupport* support)
    {
        // Records whether the reference count was actually incremented, so the catch blocks
        // release only what was counted.
        bool counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // A generic message is stored first. Later SetHandleMessage calls overwrite it, so the
            // text read in the catch names the last stage that labeled itself.
            SetHandleMessage((PackedValue*)support, "The C++ module failed to load.\n");
            // The try block is empty and the work sits in the finally. In a constrained region a
            // finally block is not interrupted by a thread abort, so the increment and the counted
            // flag are set together or not at all.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref moduleRefCount);
                counted = true;
            }
            // Everything past the increment may throw, which is why both catch clauses check
            // counted before releasing.
            InitializeNativeModule(support);
        }
        catch (RuntimeWrappedException)
        {
            // This handles a throw of a non-Exception object. The count is released with no inner
            // exception, and the stored stage message is rethrown with null as the cause.
            if (counted)
            {
                ReleaseAfterLoadFailure(support, null);
            }
            ThrowModuleLoadException(GetHandleMessage((PackedValue*)support), (Exception)null);
        }
        catch (Exception exception)
        {
            // An ordinary exception is passed both to the release path and as the cause of the
            // rethrown load exception.
            if (counted)
            {
                ReleaseAfterLoadFailure(support, exception);
            }
            ThrowModuleLoadException(GetHandleMessage((PackedValue*)support), exception);
        }
    }

    /// <summary>
    /// The support block is treated as a PackedValue, and its first 8 bytes receive a fresh
    /// GCHandle. That must happen before any SetHandleMessage or GetHandleMessage on it, and
    /// FreeNativeHandle later releases it.
    /// </summary>
    internal static unsafe NativeSupport.LanguageSupport* AllocateNativeHandle(NativeSupport.LanguageSupport* support)
    {
        AllocateHandleSlot((PackedValue*)support);
        return support;
    }

    internal static unsafe void FreeNativeHandle(NativeSupport.LanguageSupport* support)
    {
        FreeHandleSlot((PackedValue*)support);
    }

    [DebuggerStepThrough]
    internal static unsafe PackedValue* AllocateHandleSlot(PackedValue* value)
    {
        // GCHandle.Alloc(null) creates a normal handle with no target yet. Its IntPtr is stored as
        // a 64-bit value so the slot layout is the same on any pointer size.
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
        *(long*)value = handle.ToInt64();
        return value;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreeHandleSlot(PackedValue* value)
    {
        // After Free the slot is zeroed, so it no longer holds the released handle value.
        GCHandle handle = (GCHandle)new IntPtr(*(long*)value);
        handle.Free();
        *(long*)value = 0L;
    }

    [DebuggerStepThrough]
    internal static unsafe PackedValue* SetHandleMessage(PackedValue* value, string text)
    {
        // Rebuilds the handle from the stored value. Converting a zero IntPtr to a GCHandle throws
        // InvalidOperationException, so the slot must have been allocated and not yet freed.
        // Setting Target replaces the previous message.
        GCHandle handle = (GCHandle)new IntPtr(*(long*)value);
        handle.Target = (object)text;
        return value;
    }

    internal static unsafe string GetHandleMessage(PackedValue* value)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)value);
        // Returns null if no message was ever set. A non-string target would make the cast throw.
        return (string)handle.Target;
    }

    /// <summary>
    /// Returns left as it is and never reads right, so this assignment copies no data.
    /// </summary>
    internal static unsafe std.CppValueRef* AssignFrom(std.CppValueRef* left, std.CppValueRef* right)
    {
        return left;
    }

    [DebuggerStepThrough]
    internal static unsafe ValueType GetNativeStateObject()
    {
        // When a handle value is stored, it is rebuilt into a GCHandle and returned boxed as a
        // ValueType. Otherwise the result is null.
        if (nativeStateHandle != null)
        {
            return GCHandle.FromIntPtr(new IntPtr(nativeStateHandle));
        }
        return null;
    }

    [DebuggerStepThrough]
    internal static bool HasNativeStateObject()
    {
        // Existence is judged by the handle's target, not by the stored pointer alone.
        return GetNativeStateTarget() != null;
    }

    [DebuggerStepThrough]
    internal static unsafe void EnsureNativeStateObject()
    {
        // The lock object is created only on first use. The count is reset to 0 there, so after
        // the increment below the first caller holds 1 and each later caller adds one more.
        if (!HasNativeStateObject())
        {
            object state = new object();
            nativeStateHandle = null;
            SetNativeStateObject(state);
            nativeStateRefCount = 0;
        }
        nativeStateRefCount++;
    }

    [DebuggerStepThrough]
    internal static bool TryEnterNativeLock()
    {
        bool entered = false;
        // The monitor is entered only if the lock object exists. The result tells the caller
        // whether a matching TryExitNativeLock is owed.
        if (HasNativeStateObject())
        {
            Monitor.Enter(GetNativeStateTarget());
            entered = true;
        }
        return entered;
    }

    [DebuggerStepThrough]
    internal static bool TryExitNativeLock()
    {
        bool exited = false;
        if (HasNativeStateObject())
        {
            Monitor.Exit(GetNativeStateTarget());
            exited = true;
        }
        return exited;
    }

    [DebuggerStepThrough]
    internal static bool EnsureNativeStateReady()
    {
        // Each call takes a reference through EnsureNativeStateObject, so every call should be
        // balanced by ReleaseNativeRef.
        EnsureNativeStateObject();
        return HasNativeStateObject();
    }

    [DebuggerStepThrough]
    internal static void ReleaseNativeRef()
    {
        // The object is freed when the count drops to exactly zero. For example, two Ensure calls
        // followed by two releases free it on the second release.
        nativeStateRefCount--;
        if (nativeStateRefCount == 0)
        {
            FreeNativeStateObject();
        }
    }

    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        // Returns 1 only if the lock object is ready. The 256-byte block holds 32 eight-byte
        // entries, which matches the size of 32. Begin is stored in encoded form through
        // _encode_pointer, and end is set equal to begin, which marks the list as empty.
        int result = 0;
        if (EnsureNativeStateReady())
        {
            IntPtr block = Marshal.AllocHGlobal(256);
            onExitBeginM = (delegate*<void>*)_encode_pointer(block.ToPointer());
            onExitEndM = onExitBeginM;
            exitListSizeM = 32ul;
            result = 1;
        }
        return result;
    }

    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        // Sets up the same kind of 32-entry list for the app-domain exit list. Unlike
        // _initatexit_m, it returns 1 even when the lock object is not ready, in which case the
        // list fields are left untouched.
        if (EnsureNativeStateReady())
        {
            IntPtr block = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        // Uses the module that defines NativeSupport.ThisModule, which is the module holding this
        // code.
        return typeof(NativeSupport.ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        ModuleHandle module = GetThisModuleHandle();
        // The incoming pointer value carries a metadata token, not an address. It is narrowed to
        // int, resolved in this module, and turned into the method's native entry point.
        RuntimeMethodHandle method = module.ResolveMethodHandle((int)(nint)methodToken);
        IntPtr pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }

    internal static unsafe void InstallDefaultCallback()
    {
        currentCallback = defaultCallback;
    }

    internal static unsafe sbyte* StringToLPCTSTR(string strString)
    {
        // Null and empty strings become "-", so the native side always receives a non-empty
        // string. For example, "" yields a one-character buffer holding "-". The buffer lives in
        // unmanaged HGlobal memory and must be released with FreeLPCTSTR.
        if (string.IsNullOrEmpty(strString))
        {
            strString = "-";
        }
        IntPtr buffer = Marshal.StringToHGlobalAnsi(strString);
        return (sbyte*)buffer.ToPointer();
    }

    internal static unsafe char* StringToLPCTWSTR(string strString)
    {
        // Same substitution of "-" for null or empty as the ANSI variant. This buffer holds UTF-16
        // text and must be freed with FreeLPCTWSTR.
        if (string.IsNullOrEmpty(strString))
        {
            strString = "-";
        }
        IntPtr buffer = Marshal.StringToHGlobalUni(strString);
        return (char*)buffer.ToPointer();
    }

    internal static unsafe void FreeLPCTSTR(sbyte* lpszString)
    {
        // The pointer must have come from StringToLPCTSTR, because only an HGlobal allocation can
        // be released here.
        Marshal.FreeHGlobal(new IntPtr(lpszString));
    }

    internal static unsafe void FreeLPCTWSTR(char* lpwszString)
    {
        Marshal.FreeHGlobal(new IntPtr(lpwszString));
    }

    /// <summary>
    /// Each level-4 overload casts to level 3, level 3 casts to level 2, and level 2 casts to level
    /// 1, which calls ReleaseLayout on the base. For example, Level4K goes to 3K, 2K, 1K and then
    /// LayoutBaseK. Pointer casts do not move the address, so the base must sit at offset 0 of
    /// every level.
    /// </summary>
    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel4I* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel3I*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel4J* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel3J*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel4K* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel3K*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel4L* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel3L*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel4M* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel3M*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel4N* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel3N*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel4O* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel3O*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel4P* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel3P*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel4Q* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel3Q*)layout);
    }

    /// <summary>
    /// These are the middle rungs of the chain; each one narrows a level-3 pointer to level 2.
    /// </summary>
    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel3I* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel2I*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel3J* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel2J*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel3K* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel2K*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel3L* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel2L*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel3M* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel2M*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel3N* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel2N*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel3O* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel2O*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel3P* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel2P*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel3Q* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel2Q*)layout);
    }

    /// <summary>
    /// These level-2 overloads narrow to level 1, the last step before the base.
    /// </summary>
    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel2I* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel1I*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel2J* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel1J*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel2K* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel1K*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel2L* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel1L*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel2M* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel1M*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel2N* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel1N*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel2O* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel1O*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel2P* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel1P*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel2Q* layout)
    {
        ForwardToNativeLayout((std.LayoutLevel1Q*)layout);
    }

    /// <summary>
    /// Each chain ends here. ReleaseLayout receives the same address the level-4 caller passed in.
    /// </summary>
    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel1I* layout)
    {
        ReleaseLayout((std.LayoutBaseI*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel1J* layout)
    {
        ReleaseLayout((std.LayoutBaseJ*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel1K* layout)
    {
        ReleaseLayout((std.LayoutBaseK*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel1L* layout)
    {
        ReleaseLayout((std.LayoutBaseL*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel1M* layout)
    {
        ReleaseLayout((std.LayoutBaseM*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel1N* layout)
    {
        ReleaseLayout((std.LayoutBaseN*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel1O* layout)
    {
        ReleaseLayout((std.LayoutBaseO*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel1P* layout)
    {
        ReleaseLayout((std.LayoutBaseP*)layout);
    }

    internal static unsafe void ForwardToNativeLayout(std.LayoutLevel1Q* layout)
    {
        ReleaseLayout((std.LayoutBaseQ*)layout);
    }

    /// <summary>
    /// Each owner overload reinterprets the owner as its inner iterator type, clears it, and
    /// returns the original owner pointer so calls can be chained. The cast assumes the inner
    /// iterator starts at offset 0.
    /// </summary>
    internal static unsafe std.ArrayHandleOwner* ResetIteratorBase(std.ArrayHandleOwner* owner)
    {
        ResetIteratorBase((std.ArrayHandle*)owner);
        return owner;
    }

    internal static unsafe std.BufferLinkOwner* ResetIteratorBase(std.BufferLinkOwner* owner)
    {
        ResetIteratorBase((std.BufferLink*)owner);
        return owner;
    }

    internal static unsafe std.ArrayCursorOwner* ResetIteratorBase(std.ArrayCursorOwner* owner)
    {
        ResetIteratorBase((std.ArrayCursor*)owner);
        return owner;
    }

    internal static unsafe std.BufferCursorOwner* ResetIteratorBase(std.BufferCursorOwner* owner)
    {
        ResetIteratorBase((std.BufferCursor*)owner);
        return owner;
    }

    internal static unsafe std.ArrayLinkOwner* ResetIteratorBase(std.ArrayLinkOwner* owner)
    {
        ResetIteratorBase((std.ArrayLink*)owner);
        return owner;
    }

    internal static unsafe std.TokenCursorOwner* ResetIteratorBase(std.TokenCursorOwner* owner)
    {
        ResetIteratorBase((std.TokenCursor*)owner);
        return owner;
    }

    internal static unsafe std.TokenHandleOwner* ResetIteratorBase(std.TokenHandleOwner* owner)
    {
        ResetIteratorBase((std.TokenHandle*)owner);
        return owner;
    }

    internal static unsafe std.StringCursorOwner* ResetIteratorBase(std.StringCursorOwner* owner)
    {
        ResetIteratorBase((std.StringCursor*)owner);
        return owner;
    }

    /// <summary>
    /// MapLink forwards to the VectorCursor overload rather than to an overload named after itself.
    /// TokenLink below forwards to VectorHandle in the same way.
    /// </summary>
    internal static unsafe std.MapLink* ResetIteratorBase(std.MapLink* owner)
    {
        ResetIteratorBase((std.VectorCursor*)owner);
        return owner;
    }

    internal static unsafe std.ValueLinkOwner* ResetIteratorBase(std.ValueLinkOwner* owner)
    {
        ResetIteratorBase((std.ValueLink*)owner);
        return owner;
    }

    internal static unsafe std.StringHandleOwner* ResetIteratorBase(std.StringHandleOwner* owner)
    {
        ResetIteratorBase((std.StringHandle*)owner);
        return owner;
    }

    internal static unsafe std.StringLinkOwner* ResetIteratorBase(std.StringLinkOwner* owner)
    {
        ResetIteratorBase((std.StringLink*)owner);
        return owner;
    }

    internal static unsafe std.TokenLink* ResetIteratorBase(std.TokenLink* owner)
    {
        ResetIteratorBase((std.VectorHandle*)owner);
        return owner;
    }

    internal static unsafe std.BufferHandleOwner* ResetIteratorBase(std.BufferHandleOwner* owner)
    {
        ResetIteratorBase((std.BufferHandle*)owner);
        return owner;
    }

    internal static unsafe std.PairLinkOwner* ResetIteratorBase(std.PairLinkOwner* owner)
    {
        ResetIteratorBase((std.PairLink*)owner);
        return owner;
    }

    internal static unsafe std.PairHandleOwner* ResetIteratorBase(std.PairHandleOwner* owner)
    {
        ResetIteratorBase((std.PairHandle*)owner);
        return owner;
    }

    internal static unsafe std.VectorLinkOwner* ResetIteratorBase(std.VectorLinkOwner* owner)
    {
        ResetIteratorBase((std.VectorLink*)owner);
        return owner;
    }

    internal static unsafe std.DequeCursorOwner* ResetIteratorBase(std.DequeCursorOwner* owner)
    {
        ResetIteratorBase((std.DequeCursor*)owner);
        return owner;
    }

    internal static unsafe std.DequeHandleOwner* ResetIteratorBase(std.DequeHandleOwner* owner)
    {
        ResetIteratorBase((std.DequeHandle*)owner);
        return owner;
    }

    internal static unsafe std.SlotCursorOwner* ResetIteratorBase(std.SlotCursorOwner* owner)
    {
        ResetIteratorBase((std.SlotCursor*)owner);
        return owner;
    }

    internal static unsafe std.SlotHandleOwner* ResetIteratorBase(std.SlotHandleOwner* owner)
    {
        ResetIteratorBase((std.SlotHandle*)owner);
        return owner;
    }

    internal static unsafe std.SlotLinkOwner* ResetIteratorBase(std.SlotLinkOwner* owner)
    {
        ResetIteratorBase((std.SlotLink*)owner);
        return owner;
    }

    internal static unsafe std.DequeLinkOwner* ResetIteratorBase(std.DequeLinkOwner* owner)
    {
        ResetIteratorBase((std.DequeLink*)owner);
        return owner;
    }

    internal static unsafe std.PairCursorOwner* ResetIteratorBase(std.PairCursorOwner* owner)
    {
        ResetIteratorBase((std.PairCursor*)owner);
        return owner;
    }

    internal static unsafe std.ValueCursorOwner* ResetIteratorBase(std.ValueCursorOwner* owner)
    {
        ResetIteratorBase((std.ValueCursor*)owner);
        return owner;
    }

    /// <summary>
    /// Every iterator overload here ends in ClearIteratorBase, which zeroes the first 8 bytes.
    /// IsIteratorValid then reports the iterator as not attached to any container.
    /// </summary>
    internal static unsafe std.ArrayHandle* ResetIteratorBase(std.ArrayHandle* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.BufferLink* ResetIteratorBase(std.BufferLink* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.ArrayCursor* ResetIteratorBase(std.ArrayCursor* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.BufferCursor* ResetIteratorBase(std.BufferCursor* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.ArrayLink* ResetIteratorBase(std.ArrayLink* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.TokenCursor* ResetIteratorBase(std.TokenCursor* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.TokenHandle* ResetIteratorBase(std.TokenHandle* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.StringCursor* ResetIteratorBase(std.StringCursor* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.VectorCursor* ResetIteratorBase(std.VectorCursor* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.ValueLink* ResetIteratorBase(std.ValueLink* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.StringHandle* ResetIteratorBase(std.StringHandle* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.StringLink* ResetIteratorBase(std.StringLink* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.VectorHandle* ResetIteratorBase(std.VectorHandle* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.BufferHandle* ResetIteratorBase(std.BufferHandle* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.PairLink* ResetIteratorBase(std.PairLink* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.PairHandle* ResetIteratorBase(std.PairHandle* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.VectorLink* ResetIteratorBase(std.VectorLink* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.DequeCursor* ResetIteratorBase(std.DequeCursor* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.DequeHandle* ResetIteratorBase(std.DequeHandle* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.SlotCursor* ResetIteratorBase(std.SlotCursor* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.SlotHandle* ResetIteratorBase(std.SlotHandle* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.SlotLink* ResetIteratorBase(std.SlotLink* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.DequeLink* ResetIteratorBase(std.DequeLink* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.PairCursor* ResetIteratorBase(std.PairCursor* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.ValueCursor* ResetIteratorBase(std.ValueCursor* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    /// <summary>
    /// This second set of owners pairs each type with a differently named iterator type, for
    /// example ListLink with QueueLink and NodeHandle with SetCursor, before clearing it in the
    /// same way.
    /// </summary>
    internal static unsafe std.ListLink* ResetIteratorBase(std.ListLink* owner)
    {
        ResetIteratorBase((std.QueueLink*)owner);
        return owner;
    }

    internal static unsafe std.NodeHandle* ResetIteratorBase(std.NodeHandle* owner)
    {
        ResetIteratorBase((std.SetCursor*)owner);
        return owner;
    }

    internal static unsafe std.NodeLink* ResetIteratorBase(std.NodeLink* owner)
    {
        ResetIteratorBase((std.SetHandle*)owner);
        return owner;
    }

    internal static unsafe std.NodeTag* ResetIteratorBase(std.NodeTag* owner)
    {
        ResetIteratorBase((std.SetLink*)owner);
        return owner;
    }

    internal static unsafe std.ListTag* ResetIteratorBase(std.ListTag* owner)
    {
        ResetIteratorBase((std.StackCursor*)owner);
        return owner;
    }

    internal static unsafe std.MapCursor* ResetIteratorBase(std.MapCursor* owner)
    {
        ResetIteratorBase((std.StackHandle*)owner);
        return owner;
    }

    internal static unsafe std.MapHandle* ResetIteratorBase(std.MapHandle* owner)
    {
        ResetIteratorBase((std.StackLink*)owner);
        return owner;
    }

    internal static unsafe std.TreeCursor* ResetIteratorBase(std.TreeCursor* owner)
    {
        ResetIteratorBase((std.QueueCursor*)owner);
        return owner;
    }

    internal static unsafe std.ListHandle* ResetIteratorBase(std.ListHandle* owner)
    {
        ResetIteratorBase((std.QueueHandle*)owner);
        return owner;
    }

    internal static unsafe std.QueueLink* ResetIteratorBase(std.QueueLink* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.SetCursor* ResetIteratorBase(std.SetCursor* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.SetHandle* ResetIteratorBase(std.SetHandle* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.SetLink* ResetIteratorBase(std.SetLink* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.StackCursor* ResetIteratorBase(std.StackCursor* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.StackHandle* ResetIteratorBase(std.StackHandle* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.StackLink* ResetIteratorBase(std.StackLink* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.QueueCursor* ResetIteratorBase(std.QueueCursor* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.QueueHandle* ResetIteratorBase(std.QueueHandle* iterator)
    {
        ClearIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    /// <summary>
    /// The buffer is always destroyed; bit 0 of flags decides whether its memory is also deleted.
    /// For example, flags 1 destroys and frees, while flags 0 or 2 only destroy. The pointer is
    /// returned in both cases, and after a delete it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DestroyAndFree(std.IdBuffer* buffer, uint flags)
    {
        DestroyIdBuffer(buffer);
        if ((flags & 1u) != 0u)
        {
            delete(buffer);
        }
        return buffer;
    }

    internal static unsafe void* DestroyAndFree(std.EwBuffer* buffer, uint flags)
    {
        DestroyEwBuffer(buffer);
        if ((flags & 1u) != 0u)
        {
            delete(buffer);
        }
        return buffer;
    }

    internal static unsafe void* DestroyAndFree(std.CppValueBlock* block, uint flags)
    {
        DestroyValueBlock(block);
        if ((flags & 1u) != 0u)
        {
            delete(block);
        }
        return block;
    }

    /// <summary>
    /// Every axis given is copied into its direction through gm_vector_normalcopy. A null axis is
    /// rebuilt as the normalized cross product of the other two in cyclic order: vYax and vZax for
    /// X, vZax and vXax for Y, vXax and vYax for Z. The products read the input axes, not the
    /// directions computed earlier, so only one null input can be rebuilt from the other two.
    /// </summary>
    internal static unsafe void gm_cs_check_axis(double* vXax, double* vYax, double* vZax, double* vXdir, double* vYdir, double* vZdir)
    {
        if (vXax == null)
        {
            l_crossproduct_normalized(vYax, vZax, vXdir);
        }
        else
        {
            gm_vector_normalcopy(vXdir, vXax);
        }
        if (vYax == null)
        {
            l_crossproduct_normalized(vZax, vXax, vYdir);
        }
        else
        {
            gm_vector_normalcopy(vYdir, vYax);
        }
        if (vZax == null)
        {
            l_crossproduct_normalized(vXax, vYax, vZdir);
        }
        else
        {
            gm_vector_normalcopy(vZdir, vZax);
        }
    }

    internal static unsafe bool gm_point_are_same(double* p1, double* p2, double tolerance)
    {
        // The comparison is strict. For example, with a tolerance of 0.001, a distance of exactly
        // 0.001 counts as different points, and a tolerance of 0 never matches.
        return gm_point_distance(p1, p2) < tolerance;
    }

    /// <summary>
    /// Writes the container's address into the first 8 bytes of aux; GetContainerPointer reads the
    /// same bytes back.
    /// </summary>
    internal static unsafe std._Aux_cont* SetContainerPointer(std._Aux_cont* aux, std._Container_base_aux* _Pcont)
    {
        *(long*)aux = (long)_Pcont;
        return aux;
    }

    internal static unsafe std._Container_base_aux* GetContainerPointer(std._Aux_cont* aux)
    {
        return (std._Container_base_aux*)*(long*)aux;
    }

    internal static unsafe std._Container_base_aux* IdentityContainerBase(std._Container_base_aux* container)
    {
        return container;
    }

    /// <summary>
    /// Releasing a container base does nothing here.
    /// </summary>
    internal static unsafe void ReleaseContainerBase(std._Container_base_aux* container)
    {
    }

    /// <summary>
    /// A zero in the first 8 bytes is what IsIteratorValid treats as detached.
    /// </summary>
    internal static unsafe std._Iterator_base_aux* ClearIteratorBase(std._Iterator_base_aux* iterator)
    {
        *(long*)iterator = 0L;
        return iterator;
    }

    /// <summary>
    /// Copies the 8-byte value stored at the start of the container, not the container's own
    /// address.
    /// </summary>
    internal static unsafe void CopyIteratorContainer(std._Iterator_base_aux* iterator, std._Container_base_aux* _Pcont)
    {
        *(long*)iterator = *(long*)_Pcont;
    }

    internal static unsafe bool IteratorsEqual(std._Iterator_base_aux* iterator, std._Iterator_base_aux* _Other)
    {
        // Iterators count as equal when their first 8 bytes match; nothing beyond that is
        // compared.
        return *(long*)iterator == *(long*)_Other;
    }

    internal static unsafe bool IsIteratorValid(std._Iterator_base_aux* iterator)
    {
        return *(long*)iterator != 0L;
    }

    /// <summary>
    /// No memory is allocated: the size is ignored and the caller's address comes back unchanged.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// This matching release for PlacementNew does nothing, because no memory was allocated.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place)
    {
    }

    internal static unsafe void ResetExceptionState()
    {
        exceptionState = initialExceptionState;
    }

    internal static unsafe std.MapTreeBase._Node** CastNodeToPointerSlot(std.MapTreeBase._Node* _Pnode)
    {
        // Reinterprets the node so that its first field can be read as a node pointer, which
        // FindRightmostNode follows.
        return (std.MapTreeBase._Node**)_Pnode;
    }

    internal static unsafe std.MapContainer.iterator* InitMapIterator(std.MapContainer* map, std.MapContainer.iterator* result)
    {
        // The iterator is built in the caller-provided result from the 8-byte value read at the
        // map's head, together with the map itself.
        ConstructMapIterator(result, *(long*)GetMapHead(map), map);
        return result;
    }

    internal static unsafe std.MapIteratorRef* PassThroughIterator(std.MapContainer* map, std.MapIteratorRef* iterator)
    {
        return iterator;
    }

    internal static unsafe std.MapTreeBase._Node* FindLeftmostNode(std.MapTreeBase._Node* _Pnode)
    {
        // The walk follows the slot returned by GetNodeChildSlot until the next node's nil flag is
        // nonzero, then returns the last node that was not nil. The start node's own nil flag is
        // never checked, so the start must be a real node.
        while (*GetNodeIsNil(*(std.MapTreeBase._Node**)GetNodeChildSlot(_Pnode)) == 0)
        {
            _Pnode = *(std.MapTreeBase._Node**)GetNodeChildSlot(_Pnode);
        }
        return _Pnode;
    }

    internal static unsafe std.MapTreeBase._Node* FindRightmostNode(std.MapTreeBase._Node* _Pnode)
    {
        // Like FindLeftmostNode, but the walk follows the pointer stored in each node's first
        // field.
        while (*GetNodeIsNil(*CastNodeToPointerSlot(_Pnode)) == 0)
        {
            _Pnode = *CastNodeToPointerSlot(_Pnode);
        }
        return _Pnode;
    }

    /// <summary>
    /// These AssignFrom overloads return left unchanged and the PassThrough overloads return their
    /// argument. None of them reads or writes any data.
    /// </summary>
    internal static unsafe std.AssignableRefB* AssignFrom(std.AssignableRefB* left, std.AssignableRefB* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefC* AssignFrom(std.AssignableRefC* left, std.AssignableRefC* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefD* PassThrough(std.AssignableRefD* value)
    {
        return value;
    }

    internal static unsafe std.AssignableRefD* AssignFrom(std.AssignableRefD* left, std.AssignableRefD* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefE* PassThrough(std.AssignableRefE* value)
    {
        return value;
    }

    internal static unsafe std.AssignableRefE* AssignFrom(std.AssignableRefE* left, std.AssignableRefE* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefF* PassThrough(std.AssignableRefF* value)
    {
        return value;
    }

    internal static unsafe std.AssignableRefF* AssignFrom(std.AssignableRefF* left, std.AssignableRefF* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefG* PassThrough(std.AssignableRefG* value)
    {
        return value;
    }

    internal static unsafe std.AssignableRefG* AssignFrom(std.AssignableRefG* left, std.AssignableRefG* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefH* PassThrough(std.AssignableRefH* value)
    {
        return value;
    }

    internal static unsafe std.AssignableRefH* AssignFrom(std.AssignableRefH* left, std.AssignableRefH* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefI* AssignFrom(std.AssignableRefI* left, std.AssignableRefI* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefJ* AssignFrom(std.AssignableRefJ* left, std.AssignableRefJ* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefK* AssignFrom(std.AssignableRefK* left, std.AssignableRefK* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefL* AssignFrom(std.AssignableRefL* left, std.AssignableRefL* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefM* AssignFrom(std.AssignableRefM* left, std.AssignableRefM* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefN* AssignFrom(std.AssignableRefN* left, std.AssignableRefN* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefO* AssignFrom(std.AssignableRefO* left, std.AssignableRefO* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefP* AssignFrom(std.AssignableRefP* left, std.AssignableRefP* right)
    {
        return left;
    }

    internal static unsafe std.AssignableRefQ* AssignFrom(std.AssignableRefQ* left, std.AssignableRefQ* right)
    {
        return left;
    }

    internal static unsafe bool IsNotEqual(std.PointIterator* left, std.PointIterator* _Right)
    {
        // This negates IteratorsEqual, so two point iterators differ exactly when their first 8
        // bytes differ.
        return !IteratorsEqual(left, _Right);
    }

    internal static unsafe Native.Point* GetPointData(std.PointIteratorRef* iterator)
    {
        // The reference wrapper is read as the iterator itself, so both must share the same
        // address.
        return DereferenceIterator((std.PointIterator*)iterator);
    }

    internal static unsafe std.PointIteratorRef* IncrementIterator(std.PointIteratorRef* iterator)
    {
        // Advances the iterator in place and returns the same reference so calls can be chained.
        IncrementIterator((std.PointIterator*)iterator);
        return iterator;
    }

    internal static unsafe bool IsNotEqual(std.NodeIterator* left, std.NodeIterator* _Right)
    {
        // Same inequality test as for point iterators, here applied to node iterators.
        return !IteratorsEqual(left, _Right);
    }

    internal static unsafe std.EwBuffer* DereferenceIterator(std.NodeIteratorRef* iterator)
    {
        return DereferenceIterator((std.NodeIterator*)iterator);
    }

    internal static unsafe std.NodeIteratorRef* IncrementIterator(std.NodeIteratorRef* iterator)
    {
        // Advances the node iterator in place and returns the wrapper.
        IncrementIterator((std.NodeIterator*)iterator);
        return iterator;
    }

    internal static unsafe std.BufferAllocator* AssignFrom(std.BufferAllocator* left, std.BufferAllocator* right)
    {
        return left;
    }

    internal static unsafe void DeallocateBuffer(std.BufferAllocator* allocator, std._Aux_cont* _Ptr, ulong count)
    {
        // The count is not used; the whole block is deleted in one call.
        delete(_Ptr);
    }

    internal static unsafe std._Aux_cont* AllocateBuffer(std.BufferAllocator* allocator, ulong _Count)
    {
        // The requested count goes to AllocateContainers, with null as the second argument.
        return AllocateContainers(_Count, null);
    }
}
