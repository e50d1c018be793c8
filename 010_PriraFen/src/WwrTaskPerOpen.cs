/*
 * Exposes a COM object implementing obsaNex.ITask as a dual interface with Params and Run plus
 * five settable fields: the default string fldPid, three booleans and one integer. Each getter and
 * setter is an InternalCall stub that the runtime routes to the COM object, so none has a .NET
 * body.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DispId 0 on fldPid makes it the dispatch default value, and DefaultMember matches it.
    /// </summary>
    [Guid("3101B580-0101-B5A4-AEB4-0000E80C11B9"), DefaultMember("fldPid"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface WwrTaskPerOpen : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] get; }
        [DispId(2000), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();

        [DispId(0)]
        string fldPid { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] set; }

        [DispId(2)]
        bool fldIsSync { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }

        [DispId(3)]
        bool fldIsNew { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] set; }

        /// <summary>
        /// The level crosses as a 32-bit signed integer on both sides.
        /// </summary>
        [DispId(5)]
        int fldLevelToOpen { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [param: In] [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        bool fldIsReadOnly { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] set; }
    }
}
