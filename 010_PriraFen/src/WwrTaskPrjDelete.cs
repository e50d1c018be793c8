/*
 * Exposes a COM object implementing obsaNex.ITask as a dual interface with Params, an
 * obsaNex.Table returned as a runtime-wrapped COM interface, and Run, which takes nothing and
 * returns nothing.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3101B580-0101-B5AB-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface WwrTaskPrjDelete : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1000), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2000), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
}
