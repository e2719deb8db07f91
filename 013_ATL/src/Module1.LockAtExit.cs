internal partial class Module1
{
    /// <summary>
    /// Reports whether GetLockObject currently yields a lock object. Every helper below checks this before
    /// touching the monitor.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasLockObject()
    {
        bool hasLock;
        if (GetLockObject() != null)
        {
            hasLock = true;
        }
        else
        {
            hasLock = false;
        }
        return hasLock;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterLock()
    {
        // The first caller creates the lock object and resets the counter. Every call then counts
        // one more user, so two EnterLock calls leave ExitListIndex at 2, and two ExitLock calls
        // are needed before the object is freed.
        if (!HasLockObject())
        {
            SetLockObject(new object());
            ExitListIndex = 0;
        }
        ExitListIndex += 1;
    }
    /// <summary>
    /// Only the call that brings ExitListIndex back to zero reaches FreeLockObject. Earlier calls just
    /// decrement.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ExitLock()
    {
        ExitListIndex -= 1;
        if (ExitListIndex == 0)
        {
            FreeLockObject();
        }
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void AcquireLock()
    {
        // Monitor.Enter throws ArgumentNullException if GetLockObject returns null, which is why
        // the Try variants check HasLockObject first.
        global::System.Threading.Monitor.Enter(GetLockObject());
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ReleaseLock()
    {
        // Monitor.Exit must run on the thread that entered the monitor, or it throws
        // SynchronizationLockException.
        global::System.Threading.Monitor.Exit(GetLockObject());
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryAcquireLock()
    {
        var acquired = false;
        // With no lock object the caller gets false and the lock is not taken; _atexit_helper then
        // skips registration entirely.
        if (HasLockObject())
        {
            AcquireLock();
            acquired = true;
        }
        return acquired;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryReleaseLock()
    {
        var released = false;
        if (HasLockObject())
        {
            ReleaseLock();
            released = true;
        }
        return released;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeLock()
    {
        // Counts this caller in through EnterLock, then reports whether a lock object exists.
        EnterLock();
        return HasLockObject();
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void LeaveLock()
    {
        ExitLock();
    }
    [System.Security.SecurityCritical]
    internal static unsafe int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        delegate*<void>* begin;
        delegate*<void>* end;
        int usedBytes;
        delegate*<void> registered = null;
        // A null function is rejected with -1 before any locking.
        if (func == null)
        {
            return -1;
        }
        if (TryAcquireLock())
        {
            try
            {
                try
                {
                    // Both list ends are stored encoded, so they are decoded before any arithmetic
                    // and encoded again before being written back.
                    begin = (delegate*<void>*)DecodePointer(*__ponexitbegin_e);
                    end = (delegate*<void>*)DecodePointer(*__ponexitend_e);
                    usedBytes = (int)((nint)end - (nint)begin);
                    // The list is full once the used entries reach the capacity. With a capacity
                    // of 32 and 128 bytes used, 31 < 32 holds and the block grows; with 124 bytes
                    // used, 31 < 31 fails and there is room.
                    if (*__pexit_list_size - 1 < (uint)usedBytes >> 2)
                    {
                        try
                        {
                            uint oldBytes = *__pexit_list_size * 4;
                            uint growBytes;
                            // The byte growth is the current size capped at 2048, so the block
                            // doubles up to 2048 bytes and then grows by 2048 bytes at a time. For
                            // 32 entries, 128 bytes become 256.
                            if (oldBytes < 2048u)
                            {
                                growBytes = oldBytes;
                            }
                            else
                            {
                                growBytes = 2048u;
                            }
                            var newBytes = new System.IntPtr((int)(oldBytes + growBytes));
                            var reallocated = global::System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new System.IntPtr(begin), newBytes);
                            // The block may move, so end is rebuilt from the new base plus the old
                            // used byte count before begin is replaced.
                            end = (delegate*<void>*)((nint)reallocated.ToPointer() + usedBytes);
                            begin = (delegate*<void>*)reallocated.ToPointer();
                            uint oldSize = *__pexit_list_size;
                            uint growSize;
                            // Entry growth matches the byte growth at 4 bytes per entry: 32
                            // entries become 64, and above 512 entries each step adds 512.
                            if (512u < oldSize)
                            {
                                growSize = 512u;
                            }
                            else
                            {
                                growSize = oldSize;
                            }
                            *__pexit_list_size = oldSize + growSize;
                        }
                        catch (global::System.OutOfMemoryException)
                        {
                            // If the larger realloc fails, the list grows by only 2 entries (8
                            // bytes). A failure here as well is caught by the outer handler, and
                            // the function then returns -1.
                            var newBytes = new System.IntPtr((int)(*__pexit_list_size * 4 + 8));
                            var reallocated = global::System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new System.IntPtr(begin), newBytes);
                            // end keeps its offset from the old begin, moved onto the new base.
                            end = (delegate*<void>*)((nint)reallocated.ToPointer() - (nint)begin + (nint)end);
                            begin = (delegate*<void>*)reallocated.ToPointer();
                            *__pexit_list_size += 2;
                        }
                    }
                    *end = func;
                    // Advances by one 4-byte entry after func has been stored at the old end.
                    end = (delegate*<void>*)((nint)end + 4);
                    // Marks success; the function returns 0 only when this line is reached.
                    registered = func;
                    *__ponexitbegin_e = (delegate*<void>*)EncodePointer(begin);
                    *__ponexitend_e = (delegate*<void>*)EncodePointer(end);
                }
                catch (global::System.OutOfMemoryException)
                {
                }
            }
            finally
            {
                // The lock is released even if growing or storing threw.
                TryReleaseLock();
            }
        }
        // Also reached when no lock object existed, in which case nothing was stored.
        if (registered == null)
        {
            return -1;
        }
        return 0;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;
        if (InitializeLock())
        {
            // 128 bytes give room for 32 entries of 4 bytes, which matches the capacity stored in
            // bjk.
            var buffer = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            bjj = (delegate*<void>*)(EncodePointer(buffer.ToPointer()));
            // bjn starts equal to bjj, so the list begins empty.
            bjn = bjj;
            bjk = 32u;
            result = 1;
        }
        // Returns 1 after the buffer is set up, and 0 when no lock object was available.
        return result;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe int _initatexit_app_domain()
    {
        if (InitializeLock())
        {
            var buffer = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)(EncodePointer(buffer.ToPointer()));
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        // Unlike _initatexit_m, this returns 1 even when no lock object exists and no buffer was
        // allocated.
        return 1;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static global::System.ModuleHandle GetModuleHandle()
    {
        // ResolveFunctionPointer resolves its tokens against this module handle.
        return typeof(c.ThisModule).Module.ModuleHandle;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        System.IntPtr functionPointer;
        global::System.RuntimeMethodHandle methodHandle;
        var moduleHandle = GetModuleHandle();
        // The pointer argument's value is used as a metadata token in this module, and the
        // resolved method's native entry point is returned.
        methodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)(functionPointer.ToPointer());
    }
}
