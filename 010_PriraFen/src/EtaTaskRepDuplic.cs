/*
 * Declares a COM dual interface with Params, Run, a name string and two boolean flags. Params and
 * Run are declared again in their usual order and ids ahead of the fld properties.
 */
namespace PriraFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), Guid("3101B580-0401-2CC9-AEB4-0000E80C11B9"), ComImport]
    public interface EtaTaskRepDuplic : obsaNex.ITask
    {
        [DispId(1000)]
        obsaNex.Table Params { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d0)]
        void Run();

        /// <summary>
        /// The name crosses as a BSTR both ways. The marshaler allocates and frees the native
        /// string, so callers handle only .NET strings.
        /// </summary>
        [DispId(6)]
        string fldName { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// DispId 9 sits between fldName at 6 and fldAskAltName at 12. Late-bound callers depend on
        /// these exact numbers, not on the declaration order.
        /// </summary>
        [DispId(9)]
        bool fldNoCreaOpen { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }

        [DispId(12)]
        bool fldAskAltName { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In] set; }
    }
}
