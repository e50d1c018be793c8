/*
 * Declares ISPISecurity, a COM interface for splash display, login, rights checks and information
 * lookup, plus the three enumerations its methods take as arguments. With no InterfaceType
 * attribute the interface is treated as dual, and each member also carries a DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SPIWRAP2
{
	[ComImport]
	[Guid("98B84862-AF89-4009-9C9F-388F5118B184")]
	[TypeIdentifier]
	public partial interface ISPISecurity
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		bool SPISplash([In][MarshalAs(UnmanagedType.BStr)] string versionString, [In] SPILicenceMode licenceMode, [In] SPISplashMode SplashMode);

		/// <summary>
		/// Strings cross as BSTRs in both directions, and the login result comes back as a string
		/// rather than as a status code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SPILogin([In][MarshalAs(UnmanagedType.BStr)] string mandatePath, [In][MarshalAs(UnmanagedType.BStr)] string UserName, [In][MarshalAs(UnmanagedType.BStr)] string password, [In] SPIApplication applicationType, [In] bool savePassword);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
		bool SPIHasRights([In][MarshalAs(UnmanagedType.BStr)] string functionID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SPIGetInfo([In] int idx1, [In] int idx2, [In] int idx3);
	}

	[TypeIdentifier("ACAA0076-6CD2-4F1F-A0C1-C6BFAD9E81E6", "SPIWRAP2.SPIApplication")]
	public enum SPIApplication
	{
		Rewe = 1000,
		Auftrag = 2000,
		Lohn = 3000
	}

	[TypeIdentifier("ACAA0076-6CD2-4F1F-A0C1-C6BFAD9E81E6", "SPIWRAP2.SPILicenceMode")]
	public enum SPILicenceMode
	{
		FileSharing = 0,
		Service = 1
	}

	/// <summary>
	/// These values are passed to SPISplash as their raw integers, so they must match the numbers
	/// the COM component expects.
	/// </summary>
	[TypeIdentifier("ACAA0076-6CD2-4F1F-A0C1-C6BFAD9E81E6", "SPIWRAP2.SPISplashMode")]
	public enum SPISplashMode
	{
		Show = -1,
		Hide = -2,
		Core = -3,
		Sage = 1000,
		Timed = 2000
	}
}
