/*
 * Lets .NET code drive a COM object that implements obsaNex.ITask. The runtime wraps the object,
 * and each call goes either through the dual interface's vtable or through IDispatch by its
 * DispId. Besides Params and Run, the interface exposes a string, fldPid, and a flag, fldIsSync.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a COM object to this interface queries it for this Guid, so an object that lacks the
    /// IID fails the cast. DefaultMember pairs with DispId 0 on fldPid.
    /// </summary>
    [Guid("3101B580-0201-B5A4-AEB4-0000E80C11B9"), DefaultMember("fldPid")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface WwrTaskPerClone : obsaNex.ITask
    {
        /// <summary>
        /// Member order sets the vtable slots, so inserting or reordering members would send
        /// early-bound calls to the wrong slot.
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1000), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2000)]
        void Run();

        /// <summary>
        /// The string crosses as a BSTR in both directions.
        /// </summary>
        [DispId(0)]
        string fldPid { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool on a COM interface is marshaled as VARIANT_BOOL by default.
        /// </summary>
        [DispId(2)]
        bool fldIsSync { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
