/*
 * Declares a COM-imported task interface with the parameter table, Run and one string field that
 * doubles as the default dispatch value. The runtime implements each member, and slots follow
 * declaration order.
 */
namespace PriraFen {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using obsaNex;

    [Guid("3101B580-0101-B58B-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDdOpen : ITask {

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
        /// DispId 0 matches the DefaultMember attribute; the value is marshaled as a BSTR both
        /// ways.
        /// </summary>
        [DispId(0)]
        string fldRwMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
