/*
 * Exposes a COM object implementing obsaNex.ITask as a dual interface with Params, Run and one
 * string property, fldPath, passed as a BSTR.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3101B580-0381-B5A4-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport]
    public interface WwrTaskPerImport : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1000), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        /// <summary>
        /// DispId 6 is the id late-bound callers use, and the setter's In attribute marks the
        /// string as passed only into the component.
        /// </summary>
        [DispId(6)]
        string fldPath { [return: MarshalAs(UnmanagedType.BStr)] [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
