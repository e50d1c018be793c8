/*
 * Declares a COM task interface with only the Params table and Run, so a caller fills or reads
 * Params and then calls Run; both calls go to the COM object.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3101B580-0481-B586-AEB4-0000E80C11B9"), TypeLibType((short)4160)]
    [System.Runtime.InteropServices.ComImport]
    public interface WwrTaskDotClone : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
    }
}
