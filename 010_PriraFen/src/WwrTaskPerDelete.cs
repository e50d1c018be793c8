/*
 * Exposes a COM object implementing obsaNex.ITask through a dual interface. Params returns a
 * read-only obsaNex.Table as a COM interface, Run takes no arguments, and fldPid is read or
 * written as a BSTR.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3101B580-0281-B5A4-AEB4-0000E80C11B9"), DefaultMember("fldPid")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface WwrTaskPerDelete : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1000), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Without PreserveSig, a failing HRESULT from Run is raised as a .NET exception rather
        /// than returned.
        /// </summary>
        [DispId(2000), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();

        [DispId(0)]
        string fldPid { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
