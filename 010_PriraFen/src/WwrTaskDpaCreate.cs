/*
 * Declares a COM task interface with Params and Run, a default string property, two integer
 * properties and a boolean. A caller sets these before Run, and the runtime forwards each access
 * to the COM object by its dispatch ID.
 */
namespace PriraFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DefaultMember("fldRwMode"), Guid("3101B580-0181-B58D-AEB4-0000E80C11B9"), TypeLibType((short)4160)]
    [System.Runtime.InteropServices.ComImport]
    public interface WwrTaskDpaCreate : obsaNex.ITask
    {
        [DispId(0x3e8)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();
        [DispId(0)]
        string fldRwMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The dispatch IDs 3, 4 and 10 are not consecutive. Each must equal the ID the COM type
        /// assigns, because late-bound callers look members up by it.
        /// </summary>
        [DispId(3)]
        int fldHeaderId { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        [DispId(4)]
        int fldDacCode { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
        /// <summary>
        /// A plain boolean passed by value through the setter; In marks it as flowing to COM only.
        /// </summary>
        [DispId(10)]
        bool fldIsSkonto { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }
    }
}
