/*
 * Declares a COM dual interface with Params and Run, a workspace id and two strings. The strings
 * are an option string and fldMguRef, which shares DispId 0x20 with EtaTaskRepExeMgu.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3101B580-0901-2CC9-AEB4-0000E80C11B9"), TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), ComImport]
    public interface EtaTaskRepExeDir : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        /// <summary>
        /// There is no DispId 1 here, because this interface has no fldUseParam. DispIds need not
        /// be contiguous.
        /// </summary>
        [DispId(2)]
        long fldWsId { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        [DispId(0x10)]
        string fldOptStr { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        /// <summary>
        /// 0x20 is DispId 32. 0x10 above is 16.
        /// </summary>
        [DispId(0x20)]
        string fldMguRef { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
