/*
 * Declares the widest COM dual interface among these task types, with Params, Run, a flag and five
 * more properties. All of them are declared in the order of the native vtable. The strings cross
 * as BSTRs, and the integers as a 32-bit int.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), Guid("3101B580-0D81-2CC9-AEB4-0000E80C11B9"), ComImport]
    public interface EtaTaskRepExeMgu : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        [DispId(1)]
        bool fldUseParam { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

        [DispId(0x10)]
        string fldOptStr { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// fldWsPtr is a 32-bit int, unlike the 64-bit fldWsId on the sibling interfaces. Values
        /// must fit in an Int32.
        /// </summary>
        [DispId(0x16)]
        int fldWsPtr { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [param: In] set; }

        /// <summary>
        /// 0x1c is DispId 28. The hex ids in this interface run 0x10, 0x16, 0x1c, 0x20 and 0x21,
        /// that is 16, 22, 28, 32 and 33.
        /// </summary>
        [DispId(0x1c)]
        string fldAppPrm { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        /// <summary>
        /// fldMguRef keeps DispId 0x20, matching EtaTaskRepExeDir, so a late-bound caller can set
        /// it with the same id on either interface.
        /// </summary>
        [DispId(0x20)]
        string fldMguRef { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// 0x21 is DispId 33, the highest id here. The property is last, so adding members after it
        /// leaves the existing slots unchanged.
        /// </summary>
        [DispId(0x21)]
        string fldWindTitle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
    }
}
