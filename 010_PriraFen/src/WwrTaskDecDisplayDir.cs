/*
 * Declares a COM-imported task interface exposing the parameter table and Run, both forwarded by
 * the runtime to the unmanaged object in declared order.
 */
namespace PriraFen {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using obsaNex;

    [Guid("3101B580-0081-B5A3-AEB4-0000E80C11B9")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface WwrTaskDecDisplayDir : ITask {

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
