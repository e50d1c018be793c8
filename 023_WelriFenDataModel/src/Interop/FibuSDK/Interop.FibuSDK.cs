/*
 * Declares a COM interface whose members the runtime forwards, by dispatch ID, to a COM object
 * through IDispatch. Nothing in managed code implements it, so callers get an instance by casting
 * a COM object that supports the interface GUID.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Interop.FibuSDK {
    /// <summary>
    /// With InterfaceIsIDispatch, each call is resolved by its DispId value rather than by member
    /// order. Changing an ID silently targets a different COM member.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("36F96F02-E1E5-11CE-AB56-00608CDFDCF8")]
    public interface Struktur {
        /// <summary>
        /// Strings cross as BSTRs in both directions. The getter and setter share one dispatch ID
        /// and differ only in invoke kind.
        /// </summary>
        [DispId(3)]
        string Bezeichnung { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(7)]
        string KeyId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(11)]
        short Typ { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] set; }
        /// <summary>
        /// Only a getter is declared, so assigning KeyVater does not compile.
        /// </summary>
        [DispId(13)]
        int KeyVater { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] get; }
        [DispId(31)]
        string Bezeichnung2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(31)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(31)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(37)]
        short WurzelTyp { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(37)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(37)] set; }
        /// <summary>
        /// PreserveSig hands the short result back directly to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)]
        short LesenRel(short Wie);
    }
}
