/*
 * Declares a COM task interface with Params, Run, a default string property at dispatch ID 0 and a
 * boolean at dispatch ID 3. The COM object implements every member, and the runtime only forwards
 * the calls.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3101B580-0281-B586-AEB4-0000E80C11B9"), TypeLibType((short)4160), DefaultMember("fldRwMode")]
    [System.Runtime.InteropServices.ComImport]
    public interface WwrTaskDotDirSup : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
        [DispId(0)]
        string fldRwMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The In marker on the setter's value means the boolean is passed to COM only and is not
        /// copied back to the caller.
        /// </summary>
        [DispId(3)]
        bool fldIsClient { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
    }
}
