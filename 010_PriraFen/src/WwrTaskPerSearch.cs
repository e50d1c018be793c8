/*
 * Wraps a COM object implementing obsaNex.ITask in a dual interface with only Params and Run,
 * which keep DispIds 1000 and 2000 as in every other interface here.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3101B580-0301-B5A4-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface WwrTaskPerSearch : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1000), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();
    }
}
