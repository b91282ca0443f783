internal partial class Module1
{
    /// <summary>
    /// The reasons a native entry point recorded; uint.MaxValue means none was recorded.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __native_dllmain_reason = uint.MaxValue;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __native_vcclrit_reason = uint.MaxValue;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static __enative_startup_state __native_startup_state;

    /// <summary>
    /// qb: the default domain's work is done. qd: the native runtime was started here. qm: it is
    /// owed a _cexit. qe counts the loads that OnDomainUnload or CleanupAfterFailedLoad still
    /// have to undo.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool qb;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool qc;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool qd;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int qe;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool qm;

    /// <summary>
    /// Head of the facet list that RegisterFacet fills and _Fac_tidy_m empties.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe std._Fac_node* rb;

    /// <summary>
    /// The process exit table, laid out as the per-domain one: capacity in entries, then the
    /// encoded begin and end.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint sd;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* se;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* sf;

    /// <summary>
    /// The module's load: the message holder lives for the start only.
    /// </summary>
    static unsafe Module1()
    {
        c.LanguageSupport languageSupport;
        CreateLanguageSupport(&languageSupport);
        try
        {
            InitializeModule(&languageSupport);
        }
        finally
        {
            DestroyLanguageSupport(&languageSupport);
        }
    }

    internal static unsafe void FreeStrArray(int element)
    {
        // One string array: count at offset 0, the table of string pointers at offset 4.
        uint count = (uint)(*(int*)element);
        int* table = (int*)*(int*)((nint)element + 4);
        if (count > 0u && table != null)
        {
            for (uint i = 0u; i < count; i++)
            {
                free((void*)table[i]);
            }
            free(table);
            *(int*)((nint)element + 4) = 0;
            *(int*)element = 0;
        }
    }

    internal static unsafe int* AllocateInts(std.ck* self, uint count)
    {
        return (int*)@new(count * 4u);
    }

    internal static unsafe double* AllocateDoubles(std.co* self, uint count)
    {
        return (double*)@new(count * 8u);
    }

    internal static void IntVectorTooLong()
    {
        throw new System.ArgumentOutOfRangeException("_Capacity", "vector<int> too long");
    }

    internal static void DoubleVectorTooLong()
    {
        throw new System.ArgumentOutOfRangeException("_Capacity", "vector<double> too long");
    }

    /// <summary>
    /// The default domain's work (the process exit table) belongs to the default domain.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDefaultDomain()
    {
        return System.AppDomain.CurrentDomain.IsDefaultAppDomain();
    }

    /// <summary>
    /// The native runtime may be started from here unless a native entry point is running.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool CanStartNativeRuntime()
    {
        return NoNativeEntryPointRunning();
    }

    internal static void StartNativeRuntime()
    {
        if (IsDefaultDomain() && !qb)
        {
            _initatexit_m();
            qb = true;
        }
        // A start that broke off midway leaves the state initializing; it is not run again.
        if (__native_startup_state == __enative_startup_state.__initializing)
        {
            throw new System.InvalidOperationException("The native runtime's start did not finish.");
        }
        if (CanStartNativeRuntime() && !qd && __native_startup_state == __enative_startup_state.__uninitialized)
        {
            // The native runtime has no initializers of its own to run, so it goes straight to
            // initialized; from here on it is owed a _cexit, which StopNativeRuntime makes.
            qm = true;
            __native_startup_state = __enative_startup_state.__initialized;
            qd = true;
        }
    }

    internal static unsafe void InitializeAppDomain(c.LanguageSupport* _this)
    {
        if (DefaultDomainNeedsInitialization())
        {
            InitializeDefaultAppDomain(_this);
        }
        _initatexit_app_domain();
        RegisterForUnloadEvents(_this);
        // OnDomainUnload does nothing until ps is set, so it is set once it is registered.
        ps = 1;
    }

    internal static unsafe void UninitializeDefaultDomain()
    {
        if (IsDefaultDomain())
        {
            StopNativeRuntime(null);
        }
    }

    internal static unsafe void DestroyFacNode(std._Fac_node* self)
    {
        std.locale.facet* unused = aaj((std.locale.facet*)*(int*)((nint)self + 4));
        if (unused != null)
        {
            delete(unused);
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void zi(object value)
    {
        sg = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static object zj()
    {
        System.ValueType handle = zg();
        return handle == null ? null : ((System.Runtime.InteropServices.GCHandle)handle).Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void zk()
    {
        System.ValueType handle = zg();
        if (handle != null)
        {
            ((System.Runtime.InteropServices.GCHandle)handle).Free();
            sg = null;
        }
    }

    internal static unsafe void _exit_callback()
    {
        if (sd != 0u)
        {
            RunExitTable((int*)_decode_pointer(se), (int*)_decode_pointer(sf));
            se = null;
            sf = null;
            sd = 0u;
            ReleaseLockReference();
        }
    }

    internal static unsafe void _app_exit_callback()
    {
        if (__exit_list_size_app_domain != 0u)
        {
            RunExitTable((int*)_decode_pointer(__onexitbegin_app_domain), (int*)_decode_pointer(__onexitend_app_domain));
            __onexitbegin_app_domain = null;
            __onexitend_app_domain = null;
            __exit_list_size_app_domain = 0u;
            ReleaseLockReference();
        }
    }

    /// <summary>
    /// Entries are 4-byte encoded function pointers; they run last registered first, and the
    /// table is freed after them.
    /// </summary>
    private static unsafe void RunExitTable(int* first, int* end)
    {
        while (end > first)
        {
            end--;
            delegate*<void> function = (delegate*<void>)_decode_pointer((void*)*end);
            if (function != null)
            {
                function();
            }
        }
        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)first);
    }

    internal static unsafe int _atexit_m_appdomain(delegate*<void> function)
    {
        bool locked = TryEnterLock();
        try
        {
            int* first = (int*)_decode_pointer(__onexitbegin_app_domain);
            int* end = (int*)_decode_pointer(__onexitend_app_domain);
            if (first == null)
            {
                return -1;
            }
            uint used = (uint)(end - first);
            if (used == __exit_list_size_app_domain)
            {
                // A full table doubles, keeping its entries.
                uint size = __exit_list_size_app_domain * 2u;
                first = (int*)System.Runtime.InteropServices.Marshal.ReAllocHGlobal((System.IntPtr)first, (System.IntPtr)(size * 4u)).ToPointer();
                end = first + used;
                __exit_list_size_app_domain = size;
                __onexitbegin_app_domain = _encode_pointer(first);
            }
            *end = (int)_encode_pointer(function);
            __onexitend_app_domain = _encode_pointer(end + 1);
            return 0;
        }
        finally
        {
            if (locked)
            {
                TryExitLock();
            }
        }
    }
}
