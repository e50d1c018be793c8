/*
 * Declares a COM dual interface for a task object, bound to the native object by its GUID. Callers
 * set the fld flags, the workspace id and an option string, and reach the Params table and Run.
 * Each call goes through the COM object, either by vtable slot or by DispId through IDispatch.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), Guid("3101B580-0A81-2CC9-AEB4-0000E80C11B9"), ComImport]
    public interface EtaTaskRepChgFam : obsaNex.ITask
    {
        /// <summary>
        /// Params and Run are declared here again because a ComImport interface's vtable holds only
        /// the members it lists, in the order listed. Moving them would shift every later slot.
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// 0x7d0 is DispId 2000, which keeps Run clear of the small ids used by the fld properties.
        /// </summary>
        [DispId(0x7d0), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();

        [DispId(1)]
        bool fldUseParam { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

        /// <summary>
        /// C# long is 64-bit, so the native property must take a 64-bit integer too.
        /// </summary>
        [DispId(2)]
        long fldWsId { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        [DispId(3)]
        bool fldAskFam { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }

        [DispId(10)]
        bool fldEditMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }

        [DispId(0x10)]
        string fldOptStr { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
