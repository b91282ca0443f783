// A short use of the connector module: operator codes for the native API, a vector<int> in the
// native runtime's memory, and an exit function that runs when the module unloads.
using System;
using Zalvonix.Palo.Comm;

internal static unsafe class Program
{
    private static void Main()
    {
        Console.WriteLine("BoolOpXOR is native code " + Module1.NativeBoolOp(BoolOp.BoolOpXOR));
        Console.WriteLine("CompareOpGTE is native code " + Module1.NativeCompareOp(CompareOp.CompareOpGTE));

        int[] values = { 3, 1, 4, 1, 5 };
        byte* vector = stackalloc byte[24];
        byte* iterator = stackalloc byte[8];
        Module1.IntVectorAllocate((std.cb*)vector, (uint)values.Length);
        int* first = (int*)*(int*)(vector + 12);
        fixed (int* source = values)
        {
            *(int*)(vector + 16) = (int)Module1.CopyInts(source, source + values.Length, first, null, default, default);
        }
        int* end = Module1.IntIteratorPointer(Module1.IntVectorEnd((std.cb*)vector, (std.ag*)iterator));
        int sum = 0;
        for (int* p = Module1.IntIteratorPointer(Module1.IntVectorBegin((std.cb*)vector, (std.ag*)iterator)); p != end; p++)
        {
            sum += *p;
        }
        Console.WriteLine("vector<int> of " + Module1.IntVectorSize((std.cb*)vector) + " at 0x" + ((long)first).ToString("x") + ", sum " + sum);
        Module1.IntVectorFree((std.cb*)vector);

        Module1._AtModuleExit_m(&Goodbye);
        Console.WriteLine("exit function registered");
    }

    private static void Goodbye()
    {
        Console.WriteLine("exit function ran at unload");
    }
}
