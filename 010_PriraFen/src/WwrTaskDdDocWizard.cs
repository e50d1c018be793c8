/*
 * Declares a COM-imported task interface with the parameter table, Run and one boolean field. The
 * interop layer implements all of them, keeping vtable slots in declared order.
 */
namespace PriraFen {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using obsaNex;

    [Guid("3101B580-0501-B58B-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDdDocWizard : ITask {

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
        /// Boolean field under DispId 24, converted with the interop default for bool since no
        /// MarshalAs is given.
        /// </summary>
        [DispId(24)]
        bool fldIsTouchAss {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(24)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(24)]
            [param: In]
            set;
        }
    }
}
