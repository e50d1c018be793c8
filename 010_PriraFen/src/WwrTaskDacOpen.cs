/*
 * Declares a COM-imported interface that lets managed code drive an unmanaged task through a
 * parameter table, a Run call and three typed fields. The runtime's COM interop layer implements
 * every member, so no managed body exists. The vtable slots follow the order of declaration, so
 * reordering or inserting members would send calls to the wrong slots.
 */
namespace PriraFen {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using obsaNex;

    [Guid("3101B580-0101-B585-AEB4-0000E80C11B9")]
    [DefaultMember("fldRwMode")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDacOpen : ITask {

        /// <summary>
        /// Params hands back the task's parameter table as a COM interface pointer; the same DispId
        /// 1000 appears on each task interface here.
        /// </summary>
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
        /// DispId 0 makes fldRwMode the default dispatch value, which matches the DefaultMember
        /// attribute, and the string crosses as a BSTR both ways.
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

        /// <summary>
        /// Plain 32-bit integer passed by value; getter and setter share DispId 3.
        /// </summary>
        [DispId(3)]
        int fldCode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set;
        }

        [DispId(7)]
        int fldSelLvl {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In]
            set;
        }
    }
}
