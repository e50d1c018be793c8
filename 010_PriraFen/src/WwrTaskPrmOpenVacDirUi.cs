/*
 * Declares a dual COM interface with only Params and Run. Neither has a .NET body, since
 * InternalCall leaves each call to the runtime's COM wrapper.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0601-B583-AEB4-0000E80C11B9"), ComImport]
    public interface WwrTaskPrmOpenVacDirUi : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();
    }
}
