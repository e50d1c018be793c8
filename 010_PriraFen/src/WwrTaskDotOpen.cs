/*
 * Declares a COM task interface with Params, Run and a single string property. That property
 * carries dispatch ID 0, so it is also the default member for late-bound callers.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short)4160), DefaultMember("fldRwMode"), Guid("3101B580-0101-B586-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImport]
    public interface WwrTaskDotOpen : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
        /// <summary>
        /// Read and written as a BSTR; dispatch ID 0 ties this property to the DefaultMember
        /// attribute above.
        /// </summary>
        [DispId(0)]
        string fldRwMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
