// FaktNT interfaces that 016 and 028 use and no copy in the repo declares: the order server's
// OLESrv and DBBrowser. Declared like IDataObj/ILockHandler (028); the GUIDs and DispIds are not
// known from any copy and are this build's own. Only the members the callers use.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FaktNT
{
	/// <summary>The order program's OLE server: company login and the article picker.</summary>
	[Guid("65B45B19-52EF-484D-8EA5-D5807D8BF58F")]
	[ComImport]
	public interface IOLESrv
	{
		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int MandantFreeLogin([MarshalAs(UnmanagedType.BStr), In] string user);

		[DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int MandantLogout();

		[DispId(103)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int EngineClose();

		/// <summary>Shows the article picker; 0 when an article was chosen.</summary>
		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int LagrBrowse();

		[DispId(105)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int LagrGetField([In] [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.Struct), In, Out] ref object wert, [In] [Out] ref int feldtyp);
	}

	/// <summary>The order program's table browser (record picker dialog).</summary>
	[Guid("33C5C4E9-72D0-4DCA-83F1-C4E3B89A8822")]
	[ComImport]
	public interface IDBBrowser
	{
		[DispId(301)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Init([In] [MarshalAs(UnmanagedType.BStr)] string user, [In] [MarshalAs(UnmanagedType.BStr)] string mandant, [In] int flags);

		[DispId(302)]
		string DlgName { [DispId(302)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(302)] [param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(303)]
		string Title { [DispId(303)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(303)] [param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(304)]
		string TableName { [DispId(304)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(304)] [param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(305)]
		string FieldList { [DispId(305)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(305)] [param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(306)]
		string WhereStatement { [DispId(306)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(306)] [param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(307)]
		string FilterField { [DispId(307)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(307)] [param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(308)]
		object FilterValue { [DispId(308)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(308)] [param: MarshalAs(UnmanagedType.Struct)] set; }

		[DispId(309)]
		string SortColumn { [DispId(309)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(309)] [param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(310)]
		string SortDirection { [DispId(310)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(310)] [param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(311)]
		bool SortAscending { [DispId(311)] get; [DispId(311)] set; }

		[DispId(312)]
		string NullColumn { [DispId(312)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(312)] [param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(313)]
		string PrimeKey { [DispId(313)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(313)] [param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(314)]
		string UniqueField { [DispId(314)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(314)] [param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(315)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddColumn([In] [MarshalAs(UnmanagedType.BStr)] string title, [In] [MarshalAs(UnmanagedType.BStr)] string field, [In] int width, [In] bool visible, [In] int kind);

		/// <summary>Sets the pre-filter: only rows whose field equals the value.</summary>
		[DispId(319)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int SetFilter([In] [MarshalAs(UnmanagedType.BStr)] string field, [MarshalAs(UnmanagedType.Struct), In] object value);

		/// <summary>Shows the browser (of table name when TableName is not set); 0 when a record was chosen
		/// (see RecID), 100 when cancelled.</summary>
		[DispId(316)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Show([In] [MarshalAs(UnmanagedType.BStr)] string filter);

		[DispId(317)]
		int RecID { [DispId(317)] get; }

		[DispId(318)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Free();
	}
}
