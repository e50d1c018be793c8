/*
 * Declares a COM task interface with Params, Run and one string property at dispatch ID 0. That
 * dispatch ID makes the property the default member named by the DefaultMember attribute.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short)4160), DefaultMember("fldRwMode"), Guid("3101B580-0081-B58D-AEB4-0000E80C11B9")]
    [System.Runtime.InteropServices.ComImport]
    public interface WwrTaskDpaDir : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
        /// <summary>
        /// Marshalled as a BSTR on both get and set.
        /// </summary>
        [DispId(0)]
        string fldRwMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
