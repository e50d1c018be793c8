/*
 * Declares a COM task interface with Params and Run, two string properties and a boolean at
 * dispatch IDs 5, 7 and 9. None of these is ID 0, so there is no default member. A caller sets the
 * properties and then calls Run on the COM object.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3101B580-0301-B58D-AEB4-0000E80C11B9"), TypeLibType((short)4160)]
    [System.Runtime.InteropServices.ComImport]
    public interface WwrTaskDpaIntegrateEsrFile : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        /// <summary>
        /// Like the other string property here, this value is marshalled as a BSTR in both
        /// directions.
        /// </summary>
        [DispId(5)]
        string fldPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(7)]
        string fldBpaCode { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(9)]
        bool fldIsAssMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }
    }
}
