using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#if FIBUSDK_INTEROP // interop/Interop.FibuSDK builds this part; ElnoLix builds the part after #else
namespace Interop.FibuSDK
{
	/// <summary>
	/// Embedded interop declaration of the accounting SDK's customer-account record. Because it is
	/// IDispatch-only, calls are routed by DispId rather than by member order, so every DispId must
	/// match the SDK's type library exactly. Renumbering a member silently reaches a different
	/// property at run time.
	/// </summary>
	[ComImport]
	[TypeIdentifier]
	[Guid("2B20CF81-136C-11CF-A516-0000E8A00140")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public partial interface PkSet
	{
		[DispId(1)]
		string AdressID
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(9)]
		string Bezeichnung
		{
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(10)]
		string Code
		{
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(14)]
		string KontaktPerson
		{
			[DispId(14)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(14)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(15)]
		string KontaktTelefon
		{
			[DispId(15)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(15)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Read-only here. The account number is assigned through SetKontoNr instead.
		/// </summary>
		[DispId(16)]
		string KontoNr
		{
			[DispId(16)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(17)]
		string KundenNr
		{
			[DispId(17)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(17)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(19)]
		int PkNr
		{
			[DispId(19)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(19)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(38)]
		string Zahlungsbedingung
		{
			[DispId(38)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(38)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(39)]
		short Mahnlock
		{
			[DispId(39)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(39)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// COM CURRENCY is a 64-bit integer scaled by 10,000, so only four decimal places survive
		/// the round trip. For example, 12.34567 cannot be stored exactly. The range is about ±922
		/// trillion.
		/// </summary>
		[DispId(40)]
		decimal Kreditlimite
		{
			[DispId(40)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[DispId(40)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		/// <summary>
		/// Same CURRENCY limits as Kreditlimite.
		/// </summary>
		[DispId(41)]
		decimal Budget
		{
			[DispId(41)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[DispId(41)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		[DispId(42)]
		string BankNr
		{
			[DispId(42)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(42)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(44)]
		string EgIdent
		{
			[DispId(44)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(44)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(52)]
		string EbppId
		{
			[DispId(52)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(52)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(53)]
		short RechnungsArt
		{
			[DispId(53)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(53)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(54)]
		short Mahngebuehrlock
		{
			[DispId(54)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(54)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(55)]
		bool IstEinmalKunde
		{
			[DispId(55)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(55)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(56)]
		string Bankverbindung
		{
			[DispId(56)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(56)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(59)]
		bool MahnungPerEmail
		{
			[DispId(59)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(59)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// PreserveSig makes these methods return the SDK's short status code as a value instead of
		/// throwing on a failing HRESULT. Callers must therefore check the returned code
		/// themselves.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		short Lesen(int PkNr);

		[DispId(28)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		short LesenRel(short Wie);

		[DispId(29)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		short Einfuegen();

		/// <summary>
		/// This is the only way to set KontoNr, because that property has no setter.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		short SetKontoNr([MarshalAs(UnmanagedType.BStr)] string KontoNr);

		[DispId(32)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		short SetAdressID([MarshalAs(UnmanagedType.BStr)] string AdressID);

		[DispId(33)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		short SetIndex(short sorttype);

		[DispId(47)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		short Schreiben();

		[DispId(48)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		short Loeschen();
	}
}
#elif SPIWRAP2_INTEROP // interop/SPIWRAP2 builds this part
namespace SPIWRAP2
{
#if DECLARED_IN_018 // also in 018's SPIWRAP2.cs, built from there
	/// <summary>
	/// The scope GUID and the type name let the runtime treat this enum as equivalent to the
	/// licensing wrapper's own type. Both strings and all numeric values must stay as they are.
	/// </summary>
	[TypeIdentifier("ACAA0076-6CD2-4F1F-A0C1-C6BFAD9E81E6", "SPIWRAP2.SPILicenceMode")]
	public enum SPILicenceMode
	{
		FileSharing,
		Service
	}
#endif

	[TypeIdentifier("ACAA0076-6CD2-4F1F-A0C1-C6BFAD9E81E6", "SPIWRAP2.SPILicense")]
	public enum SPILicense
	{
		/// <summary>
		/// The negative values are kept apart from the product levels 0 to 6.
		/// </summary>
		Calculate = -2,
		Fix = -1,
		Unknown = 0,
		Easy = 1,
		Standard = 2,
		Professional = 3,
		Lite = 4,
		Expert = 5,
		ClassRoom = 6
	}

#if DECLARED_IN_018 // also in 018's SPIWRAP2.cs, built from there
	[TypeIdentifier("ACAA0076-6CD2-4F1F-A0C1-C6BFAD9E81E6", "SPIWRAP2.SPISplashMode")]
	public enum SPISplashMode
	{
		Show = -1,
		Hide = -2,
		Core = -3,
		Sage = 1000,
		Timed = 2000
	}
#endif

	/// <summary>
	/// The DispIds 1, 4 and 6 are not contiguous. They must match the wrapper's type library, not
	/// the order of declaration.
	/// </summary>
#if DECLARED_IN_018 // the interface's attributes are on 018's copy
	[ComImport]
	[Guid("98B84862-AF89-4009-9C9F-388F5118B184")]
	[TypeIdentifier]
#endif
	public partial interface ISPISecurity
	{
#if DECLARED_IN_018 // also in 018's SPIWRAP2.cs, built from there
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SPISplash([In][MarshalAs(UnmanagedType.BStr)] string versionString, [In] SPILicenceMode licenceMode, [In] SPISplashMode SplashMode);
#endif

		/// <summary>
		/// The licence type and the product number are passed by reference in both directions, so
		/// the call may overwrite the values the caller passed in.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SPIIsProduct([In][Out] ref SPILicense licenseType, [In][MarshalAs(UnmanagedType.BStr)] string products, [In][Out] ref short product);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ForceLicRelease();
	}
}
#else
namespace ElnoLix
{
	/// <summary>
	/// The values are powers of two (1, 2, 4, 8), so they can be combined bitwise. UnKnow is 0, the
	/// default of an unset field.
	/// </summary>
	[ComVisible(true)]
	public enum Apps
	{
		UnKnow = 0,
		WaWi = 1,
		ReWe = 2,
		SesamConnect = 4,
		ERP = 8
	}

	/// <summary>
	/// COM clients pass these values as plain numbers, so existing values must never change. Each
	/// _sync entry is its base value times ten, for example Adresse 2 to 200, PKDebi 80 to 800 and
	/// Kontakt 24 to 240.
	/// </summary>
	[ComVisible(true)]
	public enum DBTableTyp
	{
		UserDef = 0,
		Konto = 1,
		Adresse = 2,
		Adresse_sync = 200,
		Beleg = 3,
		Buchung = 4,
		Zahlbed = 5,
		Kreis = 6,
		OPDebi = 70,
		OPKredi = 71,
		PKDebi = 80,
		PKDebi_sync = 800,
		PKKredi = 81,
		PKKredi_sync = 810,
		Steuer = 9,
		Struktur = 10,
		Waehrung = 11,
		Methode = 12,
		Bank = 13,
		Bankstamm = 14,
		FwKurs = 15,
		MahnIndex = 16,
		Budget = 17,
		BuchArchiv = 18,
		BankInfo = 21,
		Kontakt = 24,
		Kontakt_sync = 240,
		Anschrift = 25,
		Anschrift_sync = 250
	}

	/// <summary>
	/// The order follows the AsText, AsGanzzahl, AsZahl, AsDatum and AsBoolean accessors of
	/// IDataObjField.
	/// </summary>
	internal enum DataFieldType
	{
		text = 0,
		ganzzahl,
		zahl,
		datum,
		boolean
	}

	/// <summary>
	/// One entry per recorded failure, keeping the numeric code, where the failure occurred and the
	/// exception if there was one.
	/// </summary>
	public struct ErrorStackEntry
	{
		public int err_code;

		public string err_location;

		public Exception ex;
	}

	/// <summary>
	/// COM clients bind to this GUID. Changing it, or reordering or removing members, breaks
	/// clients that are already registered.
	/// </summary>
	[ComVisible(true)]
	[Guid("35F175A8-65D0-4a65-95C6-7B9E116C4428")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDataAccess
	{
		Apps CallingApp { get; set; }

		[ComVisible(true)]
		string ReWeMandant { get; set; }

		[ComVisible(true)]
		string ReWePasswort { get; set; }

		[ComVisible(true)]
		string ReWeVersion { get; set; }

		[ComVisible(true)]
		string WaWiMandant { get; set; }

		[ComVisible(true)]
		string WaWiPasswort { get; set; }

		[ComVisible(true)]
		string LoggedUser { get; set; }

		ReWeLoginType ReWeLoginArt { get; set; }

		[ComVisible(true)]
		bool UseExternAdresses { get; }

		[ComVisible(true)]
		bool setReWeMandantinAuftrag(string RewePfad, string AuftragsPfad);

		[ComVisible(true)]
		bool deleteReWeMandantInAuftrag(string AuftragsPfad);

		[ComVisible(true)]
		bool setAuftragMandantInReWe(string RewePfad, string AuftragsPfad);

		[ComVisible(true)]
		bool deleteAuftragMandantInRewe(string RewePfad, string PWRewe);

		[ComVisible(true)]
		string getAuftragsPfadVonReWe(string RewePfad, string PWRewe);

		[ComVisible(true)]
		string getReWePfadVonAuftrag(string AuftragsPfad);

		[ComVisible(true)]
		string getReWeVersion(string RewePfad, string PWRewe);

		[ComVisible(true)]
		DataObj DataObject(DBTableTyp _DBTableTyp);

		/// <summary>
		/// The merchandise client and password are passed per call here, independent of the
		/// WaWiMandant and WaWiPasswort properties.
		/// </summary>
		[ComVisible(true)]
		LockHandlerClass LockHandler(DBTableTyp _DBTableTyp, string WaWiMandant, string WaWiPasswort);

		[ComVisible(true)]
		void Close();

		[ComVisible(true)]
		int FromWaWiChangeRewePWD(string mandant, string pwd);

		/// <summary>
		/// The method names repeat the type names, so the return types are fully qualified to tell
		/// them apart.
		/// </summary>
		[ComVisible(true)]
		LagerCheck.LagerCheck LagerCheck();

		[ComVisible(true)]
		LagerCheck.LagerCheckData LagerCheckData();

		DataBrowser.ObjDataBrowser ObjDataBrowser();
	}

	[ComVisible(true)]
	[Guid("560AAADF-473B-430a-926E-6A1B998616EB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDataObj
	{
		string Flags { get; set; }

		bool LockingActive { get; set; }

		string LockingMessage { get; set; }

		/// <summary>
		/// Both arguments are passed by reference. The implementation can fill in the lock holder's
		/// details and the locked record id.
		/// </summary>
		bool IsLocked(ref string info, ref int lock_rec_id);

		string GetLastError();

		int ErrorCount();

		int LoadFieldsFromExtAdr();

		/// <summary>
		/// Returns text rather than a number, so the caller's offset and the result are treated as
		/// strings.
		/// </summary>
		string NextFreeNr(string offset);

		int Read(string Key, string Field);

		int Write(DataObjRecSet RecSet);

		int SwitchAutoPostOff();

		int SwitchAutoPostOn();

		int First();

		int Next();

		int Prev();

		int Empty();

		int Insert(DataObjRecSet RecSet);

		int Delete();

		DataObjBrowser Browser();

		DataObjRecSet RecSet();

		DataObjField Field(string Name);

		string BrowseInExtern();

		void Close();

		bool HandleNextFreeNumber(string usedFreeNumber);
	}

	[ComVisible(true)]
	[Guid("AD0B73F4-FE56-48a2-8D1E-438EB0E05A4D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDataObjBrowser
	{
		int Show();

		void SetFilter(string filter_field, object filter_value);
	}

	[ComVisible(true)]
	[Guid("17AA485E-8FF6-4139-9947-FEC2C4056A13")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDataObjField
	{
		string AsText { get; set; }

		/// <summary>
		/// In .NET, long is 64-bit. Values that a COM client cannot hold in its own integer type
		/// may not fit on the client side.
		/// </summary>
		long AsGanzzahl { get; set; }

		double AsZahl { get; set; }

		DateTime AsDatum { get; set; }

		bool AsBoolean { get; set; }
	}

	[ComVisible(true)]
	[Guid("49C3B94F-E732-42b7-AF6F-4137813D292D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDataObjRecSet
	{
		string DataAsXML { get; set; }

		string StrucAsXML { get; }

		DataSet AsDataSet { get; }
	}

	[ComVisible(true)]
	[Guid("BA2BB6BD-CA02-4C16-AE73-6258AA76D372")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ILagerCheck
	{
		/// <summary>
		/// owner_hwnd is the parent window handle passed as a 32-bit integer.
		/// </summary>
		bool CheckArtikel(LagerCheck.LagerCheckData data, int owner_hwnd);

		bool CheckSingleDoc(LagerCheck.LagerCheckData data, int owner_hwnd);

		/// <summary>
		/// Returns an int count or code instead of the bool that the single-document check returns.
		/// </summary>
		int CheckMultiDoc(LagerCheck.LagerCheckData data, int owner_hwnd);

		void InfoDlgArtikel(LagerCheck.LagerCheckData data, int owner_hwnd);

		void InfoDlgDoc(LagerCheck.LagerCheckData data, int owner_hwnd);
	}

	[ComVisible(true)]
	[Guid("47B07DB2-6194-4183-998A-8963C66DFBB2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ILagerCheckData
	{
		void SetArtikel(int art_nr, double anz);

		void SetArtikelForInfo(int art_nr, double anz, double anz_old, string doc_nr);

		void SetArtikelForBooking(int art_nr, double anz_new, double anz_old, string doc_nr);

		void SetDocument(int doc_nr, string new_doctype, int doc_pool);

		void AddDocument(int doc_nr, string new_doctype);

		bool DocLieferbar(int doc_nr);
	}

	[ComVisible(true)]
	[Guid("B1B4677D-2520-4c40-89B5-3D9DF87EB139")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ILockHandlerClass
	{
		string LockingMessage { get; set; }

		/// <summary>
		/// Unlike IDataObj.IsLocked, lock_rec_id is passed by value here. Only info can come back
		/// to the caller.
		/// </summary>
		bool IsLocked(ref string info, int lock_rec_id);

		int FreeLock();

		void FreeAllLocks();
	}

	/// <summary>
	/// Most properties are write-only: the caller configures the browser before ShowBrw. RecID and
	/// ConfigXML are the only values that can be read back.
	/// </summary>
	[ComVisible(true)]
	[Guid("422E346D-A235-4f63-B8F3-B4A185F883F4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IObjDataBrowser
	{
		int ShowBrw(int owner_hwnd);

		void loadNetLib();

		void AddDefColumn(string Name, string DBFieldName, int Width, bool Visible, bool Enable);

		Apps CallingApp { get; set; }

		string WaWiMandant { set; }

		string WaWiPasswort { set; }

		string ConfigName { set; }

		string Title { set; }

		string PrimeKey { set; }

		string RecID { get; }

		string TableName { set; }

		string FieldList { set; }

		string SortColumn { set; }

		string SortAscending { set; }

		string FilterField { set; }

		string FilterValue { set; }

		string KeyFilterField { set; }

		string KeyFilterValue { set; }

		string WhereStatement { set; }

		string CompleteStatement { set; }

		string ConfigXML { get; set; }
	}

	/// <summary>
	/// undefiniert comes first, so a default-initialised status is 0 and means undefined rather
	/// than free.
	/// </summary>
	public enum LockStatus
	{
		undefiniert,
		frei,
		fremdlock,
		eigenlock
	}

	[ComVisible(true)]
	public enum ReWeLoginType
	{
		INI,
		FIBUNT,
		DEBINT,
		KREDINT
	}

	internal struct SLockEntry
	{
		public int RecID;
	}

	/// <summary>
	/// Not exposed to COM. The same holds for the DataBrowser types below, which are used only from
	/// .NET.
	/// </summary>
	[ComVisible(false)]
	public enum StandardBrowser
	{
		Post,
		VerkDoc,
		Artikel,
		DocTypen
	}
}
namespace ElnoLix.DataBrowser
{
	/// <summary>
	/// Holds one browser configuration. Most string fields mirror the write-only setters of
	/// IObjDataBrowser.
	/// </summary>
	[ComVisible(false)]
	public struct BrowserKonfig
	{
		public DataBrowserColumn[] dbColumn;

		public List<DBColumnFormat> dbColumnFormatList;

		public DbType ActiveDbType;

		public string ConfigName;

		public MandantIdent mandantIdent;

		public string Title;

		public string PrimeKey;

		public string RecID;

		public string TableName;

		public string FieldList;

		public string SortColumn;

		public string SortAscending;

		public string FilterField;

		public string FilterValue;

		public string KeyFilterField;

		public string KeyFilterValue;

		public string WhereStatement;

		public string CompleteStatement;

		public string ConfigXML;

		public CONFIG KonfigView;
	}

	[ComVisible(false)]
	public enum BrowserType
	{
		none,
		Auftrag,
		ReWe
	}

	[ComVisible(false)]
	public enum BrwCommand
	{
		cmd_initUI,
		cmd_loadBrwSettingsFromReg,
		cmd_loadDefaultBrwSettings,
		cmd_saveBrwSettingsToReg,
		cmd_deleteBrwSettings,
		cmd_setBrwSettings,
		cmd_changeBrwSettings,
		cmd_loadAllData
	}

	[ComVisible(false)]
	public struct DBColumnFormat
	{
		public string DBtablefield;

		public string FormatDefinition;
	}

	[ComVisible(false)]
	public struct DataBrowserColumn
	{
		public string Name;

		public string DBFieldName;

		public int Width;

		public bool Visible;

		public bool Enable;
	}

	/// <summary>
	/// unknown is 0, so a configuration that has not been initialised reports no database type.
	/// </summary>
	[ComVisible(false)]
	public enum DbType
	{
		unknown,
		Pervasive,
		SQLExpress
	}
}
#endif
