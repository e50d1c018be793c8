/*
 * Declares a COM task interface with only Params and Run; the COM object performs the work when
 * Run is called.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short)4160), Guid("3101B580-0501-B58D-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImport]
    public interface WwrTaskDpaDelPmtFile : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
    }
}
