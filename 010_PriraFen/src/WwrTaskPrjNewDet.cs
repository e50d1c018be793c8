/*
 * Exposes a COM object implementing obsaNex.ITask as a dual interface with Params and Run plus
 * four settable fields: two booleans, a BSTR string fldCode and an integer fldDacCode. Their
 * DispIds 3, 4, 5 and 7 are the ids late-bound callers must use.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3101B580-0201-B5AB-AEB4-0000E80C11B9"), ComImport]
    public interface WwrTaskPrjNewDet : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        /// <summary>
        /// The flag is marshaled as VARIANT_BOOL, the default for bool on a COM interface.
        /// </summary>
        [DispId(3)]
        bool fldSync { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [param: In] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(4)]
        string fldCode { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }

        [DispId(5)]
        bool fldIsHideNewCreate { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [param: In] [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The value crosses as a 32-bit signed integer.
        /// </summary>
        [DispId(7)]
        int fldDacCode { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [param: In] [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
