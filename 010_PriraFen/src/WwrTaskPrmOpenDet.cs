/*
 * Exposes a COM object implementing obsaNex.ITask as a dual interface with Params, Run, a BSTR
 * string fldRwMode and a boolean fldIsSync. These are the same members and DispIds as
 * WwrTaskPrmOpenNum and WwrTaskPrmOpenAssPar, under a Guid of its own.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3101B580-0081-B583-AEB4-0000E80C11B9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("fldRwMode")]
    public interface WwrTaskPrmOpenDet : obsaNex.ITask
    {
        /// <summary>
        /// Params has only a getter, so callers can read the table but cannot replace it through
        /// this interface.
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1000), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2000), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();

        [DispId(0)]
        string fldRwMode { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1)]
        bool fldIsSync { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [param: In] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
