using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.FibuSDK
{
	/// <summary>
	/// Embedded interop type. With TypeIdentifier the runtime matches this interface to other
	/// copies by the Guid, so the Guid must stay exactly as it is. The members also have to mirror
	/// the SDK's type library by DispId.
	/// </summary>
	[ComImport]
	[Guid("3E225E2C-ACCF-49D2-AA2D-DB0D902768BE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeIdentifier]
	public interface Anschrift
	{
		/// <summary>
		/// The default int marshalling (VT_I4) applies because there is no MarshalAs.
		/// </summary>
		[DispId(1)]
		int AnschriftNr
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[DispId(1)]
			set;
		}

		[DispId(2)]
		string KontaktNr
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(2)]
			set;
		}

		[DispId(3)]
		short AnschriftTyp
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.I2)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.I2)]
			[DispId(3)]
			set;
		}

		[DispId(4)]
		string EMail
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(4)]
			set;
		}

		[DispId(5)]
		string Briefanrede
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(5)]
			set;
		}

		[DispId(6)]
		string PLZ
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(6)]
			set;
		}

		[DispId(7)]
		string Ort
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(7)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(7)]
			set;
		}

		[DispId(8)]
		string Land
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(8)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(8)]
			set;
		}

		[DispId(9)]
		string Sprache
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(9)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(9)]
			set;
		}

		[DispId(10)]
		string Strasse
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(10)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(10)]
			set;
		}

		[DispId(11)]
		string Telefon1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(11)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(11)]
			set;
		}

		[DispId(12)]
		string Telefon2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(12)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(12)]
			set;
		}

		[DispId(13)]
		string Telefon3
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(13)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(13)]
			set;
		}

		[DispId(14)]
		string Telefon4
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(14)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(14)]
			set;
		}

		[DispId(15)]
		string Zusatz1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(15)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(15)]
			set;
		}

		[DispId(16)]
		string Zusatz2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(16)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(16)]
			set;
		}

		/// <summary>
		/// DispId 24 sits out of numeric order among the properties. Because calls are dispatched
		/// by id, this is harmless; keep the id rather than renumbering it.
		/// </summary>
		[DispId(24)]
		string URL
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(24)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(24)]
			set;
		}

		/// <summary>
		/// With PreserveSig the short status code from the SDK comes back unchanged, and the caller
		/// must check it. The meaning of its values is not defined here.
		/// </summary>
		[DispId(17)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short Lesen([In][MarshalAs(UnmanagedType.I4)] int AnschriftNr);

		/// <summary>
		/// The how value selects a read relative to the current record. Its codes are the SDK's and
		/// are passed through unchanged as I2.
		/// </summary>
		[DispId(18)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short LesenRel([In][MarshalAs(UnmanagedType.I2)] short how);

		/// <summary>
		/// Einfuegen, Schreiben and Loeschen act on the record currently held in the object's
		/// properties. Set or read a record first.
		/// </summary>
		[DispId(19)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short Einfuegen();

		[DispId(20)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short Schreiben();

		[DispId(21)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short Loeschen();

		/// <summary>
		/// Code picks the SDK index that later LesenRel calls walk. Call it before relative reads
		/// when a non-default order is needed.
		/// </summary>
		[DispId(22)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short SetIndex([In][MarshalAs(UnmanagedType.I2)] short Code);

		/// <summary>
		/// This is the only I4 return on the interface, while the other methods return short status
		/// codes.
		/// </summary>
		[DispId(23)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.I4)]
		int LetzteAnschriftNr();
	}

	[ComImport]
	[Guid("BB658966-34A1-4DA5-9645-AAA21A5A77D1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeIdentifier]
	public interface Kontakt
	{
		[DispId(1)]
		string KontaktNr
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(1)]
			set;
		}

		[DispId(2)]
		string AdressID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(2)]
			set;
		}

		[DispId(3)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(3)]
			set;
		}

		[DispId(4)]
		string Vorname
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(4)]
			set;
		}

		[DispId(5)]
		string Anrede
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(5)]
			set;
		}

		[DispId(6)]
		string Titel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(6)]
			set;
		}

		[DispId(7)]
		string Funktion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(7)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(7)]
			set;
		}

		[DispId(8)]
		string Abteilung
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(8)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(8)]
			set;
		}

		[DispId(9)]
		string Kuerzel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(9)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(9)]
			set;
		}

		/// <summary>
		/// A DateTime crosses COM as an OLE DATE. Values outside the OLE date range cannot be
		/// represented.
		/// </summary>
		[DispId(10)]
		DateTime GebDatum
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[DispId(10)]
			set;
		}

		[DispId(11)]
		short KontaktTyp
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.I2)]
			[DispId(11)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.I2)]
			[DispId(11)]
			set;
		}

		[DispId(12)]
		string Zustaendig
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(12)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(12)]
			set;
		}

		/// <summary>
		/// VariantBool maps true to -1 and false to 0 on the COM side. Keep this MarshalAs, or the
		/// bool would be marshalled with a different width.
		/// </summary>
		[DispId(13)]
		bool IstStandard
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.VariantBool)]
			[DispId(13)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.VariantBool)]
			[DispId(13)]
			set;
		}

		/// <summary>
		/// The key here is the string KontaktNr, whereas Anschrift.Lesen takes the int AnschriftNr.
		/// </summary>
		[DispId(14)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short Lesen([In][MarshalAs(UnmanagedType.BStr)] string KontaktNr);

		[DispId(15)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short LesenRel([In][MarshalAs(UnmanagedType.I2)] short how);

		[DispId(16)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short Einfuegen();

		[DispId(17)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short Schreiben();

		[DispId(18)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short Loeschen();

		[DispId(19)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short SetIndex([In][MarshalAs(UnmanagedType.I2)] short Code);

		/// <summary>
		/// This method returns a string rather than a status code, so failure cannot be seen from a
		/// short result. The caller has to check what comes back.
		/// </summary>
		[DispId(20)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string NextFreeNr([In][MarshalAs(UnmanagedType.BStr)] string AdressID);
	}

#if DECLARED_IN_021 // the interface's attributes are on 021's Mandant (ImportedTypes.cs)
	[ComImport]
	[Guid("4E879FE0-A269-11CE-AB56-00608CDFDCF8")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeIdentifier]
#endif
	public partial interface Mandant
	{
		/// <summary>
		/// This property is read-only here. The password is given through Login instead.
		/// </summary>
		[DispId(36)]
		string Passwort
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(36)]
			get;
		}

		[DispId(48)]
		bool IsSQLMandate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.VariantBool)]
			[DispId(48)]
			get;
		}

#if DECLARED_IN_021 // also in 021's Mandant (ImportedTypes.cs), built from there
		/// <summary>
		/// Pfad and Passwort are marshalled as VARIANT (UnmanagedType.Struct), so the caller may
		/// pass any value that converts to a VARIANT, not only a string. Typ goes as I2.
		/// </summary>
		[DispId(8)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short Login([In][MarshalAs(UnmanagedType.I2)] short Typ, [In][MarshalAs(UnmanagedType.Struct)] object Pfad, [In][MarshalAs(UnmanagedType.Struct)] object Passwort);

#endif
		/// <summary>
		/// Logout returns a status code like Login. Pair every successful Login with it.
		/// </summary>
		[DispId(11)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short Logout();

		/// <summary>
		/// Sektion and Key are numeric SDK codes, not section or key names. The value comes back as
		/// a BSTR.
		/// </summary>
		[DispId(14)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string IniLesen([In][MarshalAs(UnmanagedType.I2)] short Sektion, [In][MarshalAs(UnmanagedType.I2)] short Key);

		/// <summary>
		/// Here the result is a VariantBool success flag rather than the short status codes used
		/// elsewhere.
		/// </summary>
		[DispId(15)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool IniSchreiben([In][MarshalAs(UnmanagedType.I2)] short Sektion, [In][MarshalAs(UnmanagedType.I2)] short Key, [In][MarshalAs(UnmanagedType.BStr)] string Text);

		/// <summary>
		/// The factory methods return bare IDispatch objects. The caller casts them to the matching
		/// interface, such as Anschrift or Kontakt. That cast relies on the Guids above.
		/// </summary>
		[DispId(27)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		dynamic NeuPK();

		[DispId(28)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		dynamic NeuAdresse();

#if DECLARED_IN_021 // also in 021's Mandant (ImportedTypes.cs), built from there
		/// <summary>
		/// Type is an SDK object-kind code passed as I2. The returned object's interface depends on
		/// it, so cast it with care.
		/// </summary>
		[DispId(35)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object NeuObjekt([In][MarshalAs(UnmanagedType.I2)] short Type);
#endif
	}
}
