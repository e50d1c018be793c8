/*
 * Declares Konto, a late-bound COM dispatch interface over an account object. Bezeichnung, KontoNr
 * and Typ are read and written as properties, and Lesen and Browser2 are methods, each reached
 * through its DispId. VerteilungGrid calls Lesen with an account number and, when it returns 0,
 * reads Bezeichnung from the same object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.FibuSDK
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("5F82E0E0-A4E2-11CE-AB56-00608CDFDCF8")]
	[TypeIdentifier]
	public interface Konto
	{
		[DispId(1)]
		string Bezeichnung
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(3)]
		string KontoNr
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(9)]
		short Typ
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
			set;
		}

		/// <summary>
		/// PreserveSig hands back the short status as it is, instead of raising an exception for
		/// it, so callers must test the returned value themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(30)]
		short Lesen([MarshalAs(UnmanagedType.BStr)] string KontoNr);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(42)]
		short Browser2([MarshalAs(UnmanagedType.BStr)] string KontoNr, [MarshalAs(UnmanagedType.Struct)] object Filter);
	}
}
