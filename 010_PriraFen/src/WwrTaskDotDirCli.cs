/*
 * Declares a COM task interface in which Params and Run are followed by a default string property
 * and a boolean. Calls are forwarded to the COM object by dispatch ID, so each ID here must match
 * the one the object assigns.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3101B580-0081-B586-AEB4-0000E80C11B9"), TypeLibType((short)4160), DefaultMember("fldRwMode")]
    [System.Runtime.InteropServices.ComImport]
    public interface WwrTaskDotDirCli : obsaNex.ITask
    {
        /// <summary>
        /// Params and Run come first because a ComImport interface's declaration order sets its
        /// vtable slots; reordering members would send calls to the wrong slots.
        /// </summary>
        [DispId(0x3e8)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
        [DispId(0)]
        string fldRwMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)]
        bool fldIsClient { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
    }
}
