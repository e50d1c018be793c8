/*
 * Declares a COM dual interface with Params, Run, a use-param flag, a workspace id, a name and an
 * edit-mode flag. The fld members reuse the DispIds 1, 2, 6 and 10 that the same names carry on
 * the sibling interfaces.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3101B580-0681-2CC9-AEB4-0000E80C11B9"), TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), ComImport]
    public interface EtaTaskRepEdPFmt : obsaNex.ITask
    {
        /// <summary>
        /// Params returns a COM interface pointer wrapped as obsaNex.Table; 1000 is the shared id
        /// for it.
        /// </summary>
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Run stays directly after Params, matching every sibling interface, because early-bound
        /// calls use the slot position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        [DispId(1)]
        bool fldUseParam { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

        /// <summary>
        /// fldWsId is a 64-bit long. A native property of a narrower integer type would not match
        /// this signature.
        /// </summary>
        [DispId(2)]
        long fldWsId { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }

        /// <summary>
        /// [param: In] on the setter marks the BSTR as input only, so no value is copied back to
        /// the caller.
        /// </summary>
        [DispId(6)]
        string fldName { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(10)]
        bool fldEditMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }
    }
}
