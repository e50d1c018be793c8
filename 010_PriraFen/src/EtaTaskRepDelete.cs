/*
 * Declares a COM dual interface with Params, Run and one edit-mode flag. Params and Run come
 * first, ahead of the flag, so the vtable slots match the native object.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), Guid("3101B580-0281-2CC9-AEB4-0000E80C11B9"), ComImport]
    public interface EtaTaskRepDelete : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x7d0), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();

        /// <summary>
        /// fldEditMode keeps DispId 10, the same id it has on the other task interfaces in this
        /// namespace that declare it.
        /// </summary>
        [DispId(10)]
        bool fldEditMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }
    }
}
