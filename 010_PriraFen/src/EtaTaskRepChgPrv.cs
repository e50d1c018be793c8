/*
 * Declares a COM dual interface that exposes only the Params table and Run. Both are declared
 * again so their slots and DispIds, 1000 and 2000, line up with the native object.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3101B580-1081-2CC9-AEB4-0000E80C11B9"), TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), ComImport]
    public interface EtaTaskRepChgPrv : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x7d0), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
}
