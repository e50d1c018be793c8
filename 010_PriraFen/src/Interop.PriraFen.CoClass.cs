namespace PriraFen
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The coclass interface of PriraFenAppClass, as the type library importer writes it: it
	/// carries the Guid of the default interface, obsaNex.IApplication, and its source interface.
	/// </summary>
	[ComImport]
	[Guid("10000001-1000-0002-AEB4-0000E80C11B9")]
	[CoClass(typeof(PriraFenAppClass))]
	public interface PriraFenApp : obsaNex.IApplication, obsaNex.IAppEvent_Event
	{
	}
}

namespace PriraFen
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The company table (dossiers) that obsaNex.IApplication.EnumSocietes returns: one record
	/// for each company database, read with First and Next. The fields are read only. The Guid is
	/// assumed from the record interfaces of this library; the type library does not name it here.
	/// </summary>
	[TypeLibType((short)4160)]
	[Guid("3601b580-0001-0001-aeb4-0000e80c11b9")]
	[ComImport]
	public interface CamTableSoc : obsaNex.Table
	{
		/// <summary>fldName - the folder (company name) of the dossier</summary>
		[DispId(1)]
		string fldName { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>fldFile - the file name of the dossier's database</summary>
		[DispId(2)]
		string fldFile { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>fldExtension - the kind of database (its file extension)</summary>
		[DispId(3)]
		string fldExtension { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>fldSrv - the server of a shared database, empty for a local one</summary>
		[DispId(4)]
		string fldSrv { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>fldFsaPath - the path of the database file</summary>
		[DispId(5)]
		string fldFsaPath { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
