/*
 * Declares a COM dual interface that exposes only Params and Run. Both are declared here again, in
 * the same order and with the same DispIds as on the sibling task interfaces.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), Guid("3101B580-0301-2CC9-AEB4-0000E80C11B9"), ComImport]
    public interface EtaTaskRepDefRep : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
    }
}
