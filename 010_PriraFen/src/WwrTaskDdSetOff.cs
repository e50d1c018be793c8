/*
 * Declares a COM-imported task interface with just Params and Run; the runtime forwards each to
 * the unmanaged object, and their order fixes the vtable layout.
 */
namespace PriraFen {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using obsaNex;

    [Guid("3101B580-0B01-B58B-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDdSetOff : ITask {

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
    }
}
