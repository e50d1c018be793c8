/*
 * Declares a COM-imported task interface with the usual parameter table and Run, plus one boolean
 * flag that also serves as the object's default dispatch value. The interop layer implements all
 * members in declared vtable order.
 */
namespace PriraFen {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using obsaNex;

    [Guid("3101B580-0081-B5C1-AEB4-0000E80C11B9")]
    [DefaultMember("fldIsNew")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDcrDcrNew : ITask {

        [DispId(1000)]
        Table Params {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2000)]
        void Run();

        /// <summary>
        /// DispId 0 together with DefaultMember makes fldIsNew the default value; a bool with no
        /// MarshalAs uses the interop default conversion.
        /// </summary>
        [DispId(0)]
        bool fldIsNew {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In]
            set;
        }
    }
}
