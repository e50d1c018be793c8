/*
 * Declares a COM dual interface with the same member set, order and DispIds as EtaTaskRepEdPFmt.
 * It is bound to a different GUID, so the two cannot be cast to each other.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), ComImport, Guid("3101B580-0F81-2CC9-AEB4-0000E80C11B9")]
    public interface EtaTaskRepEdaUpg : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        [DispId(1)]
        bool fldUseParam { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

        [DispId(2)]
        long fldWsId { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        /// <summary>
        /// The order of the MarshalAs and In attributes makes no difference. The setter still
        /// passes the name in as a BSTR.
        /// </summary>
        [DispId(6)]
        string fldName { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        /// <summary>
        /// DispId 10 again names the edit-mode flag, consistent with the other interfaces.
        /// </summary>
        [DispId(10)]
        bool fldEditMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }
    }
}
