/*
 * Exposes a COM object implementing obsaNex.ITask as a dual interface with only Params and Run,
 * each reached in declaration order by vtable or by DispId.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3101B580-0081-B5A4-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface WwrTaskPerDir : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();
    }
}
