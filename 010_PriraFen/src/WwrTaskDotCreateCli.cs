/*
 * Declares a COM task interface with Params and Run plus two settable properties. The string
 * property carries dispatch ID 0, which makes it the interface's default member. Callers set these
 * properties, then call Run on the COM object.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3101B580-0181-B586-AEB4-0000E80C11B9"), TypeLibType((short)4160)]
    [System.Runtime.InteropServices.ComImport, DefaultMember("fldRwMode")]
    public interface WwrTaskDotCreateCli : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        /// <summary>
        /// Dispatch ID 0 is the COM default member, so the DefaultMember attribute names this
        /// property and a late-bound call with no member name reaches it.
        /// </summary>
        [DispId(0)]
        string fldRwMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)]
        bool fldIsClient { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
    }
}
