/*
 * Drives Module1 through xUnit facts: operator codes, the load and unload cycle with its exit
 * tables, the lock's use count, a failing start step, the startup reason queries, native vectors,
 * facet tidying, freeing of argument structs and exception texts. Unload and Load replay a domain
 * unload and then the module's first use, so a fact that tears the module down rebuilds it before
 * it ends and later facts find it started. Memory checks rely on Mapped, which asks msync about
 * the page that begins with a block's 16-byte header, so a block whose page was released reads as
 * unmapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;
using Zalvonix.Palo.Comm;

public unsafe class Module1Tests
{
    /// <summary>
    /// Shared log of the exit functions that ran, cleared by each fact that reads it; facts run one
    /// at a time because the assembly attribute in Settings.cs turns off parallel runs.
    /// </summary>
    private static readonly List<string> Ran = new List<string>();

    /// <summary>
    /// Called only for the error code a failing close leaves; SetLastError makes that code readable
    /// through Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("libc", SetLastError = true)]
    private static extern int close(int fd);

    [DllImport("libc")]
    private static extern int msync(void* address, UIntPtr length, int flags);

    /// <summary>
    /// Whether a block from the runtime stand-in is still mapped: its header starts the page.
    /// </summary>
    private static bool Mapped(void* block)
    {
        // msync fails for an address with no mapping, so false means the page holding the block
        // was given back.
        return msync((byte*)block - 16, (UIntPtr)1u, 1) == 0;
    }

    private static void First() => Ran.Add("first");

    private static void Middle() => Ran.Add("middle");

    private static void Last() => Ran.Add("last");

    private static int ExitEntries()
    {
        // Entries are 4-byte encoded pointers, so the decoded end minus the decoded begin in int
        // steps is the entry count.
        return (int)((int*)Module1._decode_pointer(Module1.__onexitend_app_domain) - (int*)Module1._decode_pointer(Module1.__onexitbegin_app_domain));
    }

    /// <summary>
    /// What domain unload does, then what the module's first use does.
    /// </summary>
    private static void Unload()
    {
        Module1.yb();
        Module1.OnDomainUnload(null, EventArgs.Empty);
    }

    private static void Load()
    {
        Module1.yb();
        // Invoking the type initializer again reruns the static constructor, so the module starts
        // as on its first use.
        typeof(Module1).TypeInitializer.Invoke(null, null);
    }

    [Fact]
    public void OperatorsHaveTheirNativeCodesAndOthersFallBack()
    {
        // The casts to 9 check the fallback code for an undeclared operator value.
        Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { BoolOp.BoolOpAND, BoolOp.BoolOpOR, BoolOp.BoolOpXOR, (BoolOp)9 }.Select(Module1.NativeBoolOp));
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 7 }, new[] { CompareOp.CompareOpLT, CompareOp.CompareOpGT, CompareOp.CompareOpLTE, CompareOp.CompareOpGTE, CompareOp.CompareOpEQ, CompareOp.CompareOpNEQ, CompareOp.CompareOpTRUE, (CompareOp)9 }.Select(Module1.NativeCompareOp));
    }

    [Fact]
    public void TheModuleStartsOnFirstUseAndItsUnloadRunsTheExitFunctions()
    {
        // Reading a Module1 field has already run its static constructor, so the module is started
        // here.
        Assert.Equal(__enative_startup_state.__initialized, Module1.__native_startup_state);
        Assert.Equal(1, Module1.ps);
        MethodInfo method = typeof(Module1).GetMethod("xy", BindingFlags.NonPublic | BindingFlags.Static);
        Assert.Equal(method.MethodHandle.GetFunctionPointer(), (IntPtr)Module1.ResolveMethodToken((delegate*<void*>)method.MetadataToken));
        Ran.Clear();
        Module1._AtModuleExit_m(&First);

        Unload();

        Assert.Equal(new[] { "first" }, Ran);
        // After unload both exit tables are emptied, so their capacities read 0, as
        // _app_exit_callback and _exit_callback leave them.
        Assert.Equal(0u, Module1.__exit_list_size_app_domain);
        Assert.Equal(0u, Module1.sd);
        // The GCHandle slot is cleared, as zk leaves it after freeing the handle.
        Assert.True(Module1.sg == null);
        Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);
        Load();
        // A fresh load gives the per-domain table room for 32 entries.
        Assert.Equal(32u, Module1.__exit_list_size_app_domain);
        Assert.Equal(__enative_startup_state.__initialized, Module1.__native_startup_state);
    }

    [Fact]
    public void ExitFunctionsRunLastRegisteredFirstPastTheFirst32()
    {
        Ran.Clear();
        Module1._AtModuleExit_m(&First);
        for (int i = 0; i < 40; i++)
        {
            Module1._AtModuleExit_m(&Middle);
        }
        Module1._AtModuleExit_m(&Last);
        // The 42 entries added here pass 32, so _atexit_m_appdomain doubles the table to 64,
        // keeping every entry.
        Assert.Equal(64u, Module1.__exit_list_size_app_domain);

        Unload();
        Load();

        // RunExitTable walks from the end back to the start, so Last runs first and First runs
        // last.
        Assert.Equal(new[] { "last" }.Concat(Enumerable.Repeat("middle", 40)).Concat(new[] { "first" }), Ran);
    }

    [Fact]
    public void TheLockIsFreedWhenItsUseCountReachesZero()
    {
        // sg and sh are saved and sg cleared before the calls, then both are put back before
        // asserting so a failed check leaves the module's lock as it was.
        void* held = Module1.sg;
        int count = Module1.sh;
        Module1.sg = null;

        // Two references are added, then removed one at a time, so the two checks fall before and
        // after the count reaches zero.
        Module1.AddLockReference();
        Module1.AddLockReference();
        Module1.RemoveLockReference();
        bool afterOne = Module1.zl();
        Module1.RemoveLockReference();
        bool afterBoth = Module1.zl();

        Module1.sg = held;
        Module1.sh = count;
        Assert.True(afterOne);
        Assert.False(afterBoth);
    }

    [Fact]
    public void AFailingStartStepIsAModuleLoadErrorWithTheMessageSetBeforeIt()
    {
        // The module is unloaded and its start marked as broken off, so the start throws
        // InvalidOperationException, as StartNativeRuntime does for __initializing.
        Unload();
        Module1.__native_startup_state = __enative_startup_state.__initializing;
        c.LanguageSupport support;
        ModuleLoadException error = null;
        Module1.CreateLanguageSupport(&support);
        try
        {
            Module1.InitializeModule(&support);
        }
        catch (ModuleLoadException e)
        {
            error = e;
        }
        finally
        {
            // The message holder is destroyed even when the start fails, as the static constructor
            // does.
            Module1.DestroyLanguageSupport(&support);
        }
        // Resetting the state to __uninitialized lets Load start the module again for later facts.
        Module1.__native_startup_state = __enative_startup_state.__uninitialized;
        Load();

        Assert.Equal("The C++ module failed to load while attempting to initialize the default appdomain.\n", error.Message);
        Assert.IsType<InvalidOperationException>(error.InnerException);
    }

    [Fact]
    public void StartupQueriesFollowTheRecordedReasons()
    {
        try
        {
            // Both reason fields hold uint.MaxValue here, so nothing is recorded and starting is
            // allowed.
            Assert.False(Module1.DllMainReasonRecorded());
            Assert.True(Module1.CanStartNativeRuntime());
            Module1.__native_dllmain_reason = 1u;
            Assert.True(Module1.IsProcessAttach());
            Assert.False(Module1.CanStartNativeRuntime());
            Module1.__native_dllmain_reason = 2u;
            Assert.True(Module1.NoNativeEntryPointRunning());
            // At 0 with the vcclrit reason unrecorded an entry point counts as running; setting
            // the vcclrit reason to 0 as well lets NoNativeEntryPointRunning hold again.
            Module1.__native_dllmain_reason = 0u;
            Assert.True(Module1.IsProcessDetach());
            Assert.False(Module1.NoNativeEntryPointRunning());
            Module1.__native_vcclrit_reason = 0u;
            Assert.True(Module1.NoNativeEntryPointRunning());
        }
        finally
        {
            // Both fields go back to uint.MaxValue so later facts see no recorded reason.
            Module1.__native_dllmain_reason = uint.MaxValue;
            Module1.__native_vcclrit_reason = uint.MaxValue;
        }
    }

    [Fact]
    public void AVectorOfIntsLivesInTheRuntimesLowMemory()
    {
        int[] values = { 3, 1, 4, 1, 5 };
        byte* vector = stackalloc byte[24];
        byte* iterator = stackalloc byte[8];

        Assert.True(Module1.IntVectorAllocate((std.cb*)vector, 5u));
        // The first-element pointer sits at offset 12 of the 24-byte vector; CopyInts returns the
        // end pointer, which is written to offset 16.
        int* first = (int*)*(int*)(vector + 12);
        // The address must fit in 31 bits because the vector keeps it in a 4-byte int.
        Assert.InRange((long)first, 1L, int.MaxValue);
        fixed (int* source = values)
        {
            *(int*)(vector + 16) = (int)Module1.CopyInts(source, source + values.Length, first, null, default, default);
        }
        List<int> read = new List<int>();
        int* end = Module1.IntIteratorPointer(Module1.IntVectorEnd((std.cb*)vector, (std.ag*)iterator));
        for (int* p = Module1.IntIteratorPointer(Module1.IntVectorBegin((std.cb*)vector, (std.ag*)iterator)); p != end; p++)
        {
            read.Add(*p);
        }
        Assert.Equal(5u, Module1.IntVectorSize((std.cb*)vector));
        Assert.Equal(values, read);

        Module1.IntVectorFree((std.cb*)vector);
        // Freeing gives back the block's page and zeroes the vector's first-element field.
        Assert.False(Mapped(first));
        Assert.Equal(0, *(int*)(vector + 12));
    }

    [Fact]
    public void AVectorOfDoublesWorksAlikeAndTooLongRequestsAreRefused()
    {
        double[] values = { 2.5, -1.0 };
        byte* vector = stackalloc byte[24];
        byte* iterator = stackalloc byte[8];

        // Room for 4 doubles holds the 2 copied; the size follows the end written at offset 16, so
        // it reads 2, not 4.
        Assert.True(Module1.DoubleVectorAllocate((std.cc*)vector, 4u));
        double* first = (double*)*(int*)(vector + 12);
        fixed (double* source = values)
        {
            *(int*)(vector + 16) = (int)Module1.CopyDoubles(source, source + values.Length, first, null, default, default);
        }
        Assert.Equal(2u, Module1.DoubleVectorSize((std.cc*)vector));
        Assert.Equal(2.5, *Module1.DoubleIteratorPointer(Module1.DoubleVectorBegin((std.cc*)vector, (std.ah*)iterator)));
        // The end iterator points one past the last element, so index -1 reads the last value.
        Assert.Equal(-1.0, Module1.DoubleIteratorPointer(Module1.DoubleVectorEnd((std.cc*)vector, (std.ah*)iterator))[-1]);
        Module1.DoubleVectorFree((std.cc*)vector);
        Assert.False(Mapped(first));

        IntPtr address = (IntPtr)vector;
        // 1073741824 ints or 536870912 doubles are each 2^32 bytes, and both requests throw
        // ArgumentOutOfRangeException, the type IntVectorTooLong and DoubleVectorTooLong throw.
        Assert.Throws<ArgumentOutOfRangeException>(() => Module1.IntVectorAllocate((std.cb*)address, 1073741824u));
        Assert.Throws<ArgumentOutOfRangeException>(() => Module1.DoubleVectorAllocate((std.cc*)address, 536870912u));
    }

    [Fact]
    public void ACorruptVectorIsReportedToTheRuntime()
    {
        // Offsets 12 and 16 both hold 64, so first equals end; close(-1) first leaves a known
        // error code to compare against.
        int* vector = stackalloc int[6];
        byte* iterator = stackalloc byte[8];
        vector[3] = 64;
        vector[4] = 64;
        close(-1);

        // On the sound vector IntVectorBegin leaves close's error code in place; after the end is
        // set to 32, below the first element at 64, it sets a different code.
        Module1.IntVectorBegin((std.cb*)vector, (std.ag*)iterator);
        int sound = Marshal.GetLastWin32Error();
        vector[4] = 32;
        Module1.IntVectorBegin((std.cb*)vector, (std.ag*)iterator);

        Assert.Equal(9, sound);
        Assert.Equal(22, Marshal.GetLastWin32Error());
    }

    [Fact]
    public void FacetsAreTidiedByOneExitFunction()
    {
        Assert.True(Module1.rb == null);
        int entries = ExitEntries();
        // Two 8-byte facets from @new, each with a count at offset 4: 2 for the shared one and 1
        // for the other.
        int* shared = (int*)Module1.@new(8u);
        int* unused = (int*)Module1.@new(8u);
        shared[1] = 2;
        unused[1] = 1;

        Module1.RegisterFacet((std.locale.facet*)shared);
        Module1.RegisterFacet((std.locale.facet*)unused);
        void* head = Module1.rb;
        void* next = (void*)*(int*)head;
        // The two registrations add a single exit entry between them, so one tidy call covers the
        // whole list.
        Assert.Equal(entries + 1, ExitEntries());
        // Tidying frees both list nodes and the facet whose count was 1, and only lowers the
        // shared facet's count to 1, so the test deletes it itself.
        Module1._Fac_tidy_m();

        Assert.True(Module1.rb == null);
        Assert.False(Mapped(head));
        Assert.False(Mapped(next));
        Assert.False(Mapped(unused));
        Assert.Equal(1, shared[1]);
        Module1.delete(shared);
    }

    [Fact]
    public void ArgumentStructsFreeWhatTheyOwnOnce()
    {
        int* array = stackalloc int[2];
        // Two string arrays of two strings each, every block from malloc and recorded so its
        // release can be checked.
        int* elements = (int*)Module1.malloc(16u);
        List<IntPtr> blocks = new List<IntPtr> { (IntPtr)elements };
        for (int i = 0; i < 2; i++)
        {
            int* strings = (int*)Module1.malloc(8u);
            strings[0] = (int)Module1.malloc(4u);
            strings[1] = (int)Module1.malloc(4u);
            elements[2 * i] = 2;
            elements[2 * i + 1] = (int)strings;
            blocks.AddRange(new[] { (IntPtr)strings, (IntPtr)strings[0], (IntPtr)strings[1] });
        }
        array[0] = 2;
        array[1] = (int)elements;

        Module1.FreeStrArrayArray((arg_str_array_array_w*)array);
        // The second call finds both fields zeroed and frees nothing more.
        Module1.FreeStrArrayArray((arg_str_array_array_w*)array);

        Assert.Equal(0, array[0]);
        Assert.Equal(0, array[1]);
        Assert.All(blocks, block => Assert.False(Mapped((void*)block)));

        int* value = stackalloc int[3];
        value[0] = 1;
        value[2] = 1234;
        Module1.FreePaloValue((arg_palo_value_w*)value);
        Assert.Equal(1234, value[2]);
    }

    [Fact]
    public void ExceptionTextsComeFromTheirStringAndGoWithTheException()
    {
        // 36 bytes reach the value at offset 32 that picks where the message text is read from.
        byte* error = stackalloc byte[36];
        Marshal.Copy(new byte[] { (byte)'b', (byte)'a', (byte)'d', 0 }, 0, (IntPtr)(error + 12), 4);
        *(int*)(error + 32) = 15;
        Assert.Equal("bad", new string(Module1.LogicErrorWhat((std.logic_error*)error)));

        sbyte* text = (sbyte*)Module1.malloc(32u);
        Marshal.Copy(System.Text.Encoding.ASCII.GetBytes("longer than sixteen characters\0"), 0, (IntPtr)text, 31);
        *(int*)(error + 12) = (int)text;
        *(int*)(error + 32) = 31;
        Assert.Equal("longer than sixteen characters", new string(Module1.RuntimeErrorWhat((std.runtime_error*)error)));

        *(int*)(error + 4) = (int)text;
        *(int*)(error + 8) = 1;
        // The same buffer now serves as a bad_weak_ptr whose offset 4 holds the malloc'd text.
        Module1.DestroyBadWeakPtr((boost.bad_weak_ptr*)error);
        Assert.Equal(0, *(int*)(error + 4));
        Assert.False(Mapped(text));
    }
}
