/*
 * Exposes a COM object implementing obsaNex.ITask as a dual interface with only Params, returned
 * as a COM interface, and Run, whose failing HRESULT is thrown as a .NET exception.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3101B580-0881-B583-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface WwrTaskPrmRestore : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] get; }

        [DispId(2000), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
    }
}
