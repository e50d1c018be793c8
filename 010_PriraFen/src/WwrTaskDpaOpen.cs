/*
 * Declares a COM task interface with Params, Run and a string property at dispatch ID 0, which
 * makes that property the interface's default member.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short)4160), DefaultMember("fldRwMode"), Guid("3101B580-0101-B58D-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImport]
    public interface WwrTaskDpaOpen : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
        /// <summary>
        /// Dispatch ID 0 makes this BSTR property the default member that late-bound callers reach
        /// when they name no member.
        /// </summary>
        [DispId(0)]
        string fldRwMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
