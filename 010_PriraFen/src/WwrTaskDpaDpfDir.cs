/*
 * Declares a COM task interface with only Params and Run; a caller prepares the Params table and
 * then invokes Run on the COM object.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3101B580-0481-B58D-AEB4-0000E80C11B9"), TypeLibType((short)4160)]
    [System.Runtime.InteropServices.ComImport]
    public interface WwrTaskDpaDpfDir : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
    }
}
