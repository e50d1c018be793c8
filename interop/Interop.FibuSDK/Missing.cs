// FibuSDK interfaces that callers (019, 027, 028) use and no copy in the repo declares. Declared like
// the copies (IDispatch, GUID, DispIds); the GUIDs and DispIds are not known from any copy and are this
// build's own. Only the members the callers use.
namespace Interop.FibuSDK
{
   using System;
   using System.Runtime.InteropServices;

   /// <summary>Relative read modes and index codes passed to LesenRel / SetIndex.</summary>
   public enum EDKonstanten
   {
      /// <summary>
      /// LesenRel takes a short, so a value is passed with a cast, e.g.
      /// (short)EDKonstanten.dkIndex3 passes 3. The enum does not limit the parameter: any other
      /// short is accepted just as well.
      /// </summary>
      dkIndex0 = 0,
      dkIndex3 = 3
   }

   /// <summary>Info codes of Adresse.Info (KdNr = 0 as 028 uses it; the others are this build's own).</summary>
   public enum AdrInfo
   {
      /// <summary>
      /// Adresse.Info takes an int, so a code is passed as (int)AdrInfo.X. The codes run without a
      /// gap from 0 to 14. An int outside that range compiles just as well, and there is no name
      /// here to check it against.
      /// </summary>
      KdNr = 0,
      Name1 = 1,
      Anrede = 2,
      BriefAnrede = 3,
      Strasse = 4,
      PLZOrt = 5,
      Land = 6,
      Sprachcode = 7,
      Tel1 = 8,
      Tel2 = 9,
      Tel3 = 10,
      Tel4 = 11,
      Zusatz1 = 12,
      Zusatz2 = 13,
      MatchKnz = 14
   }

   /// <summary>Open item (OP) of a customer or supplier.</summary>
   [ComImport, Guid("C7382574-68C6-4122-B683-A2A7B50D16FD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
   public interface OpSet
   {
      /// <summary>
      /// Each property carries its DispId both on itself and on each accessor, and these numbers
      /// must agree. Over IDispatch the call is made by that number alone and reaches whatever
      /// member the server has under it. Members here take 1 to 15 and 20 to 24, so a new one needs
      /// a number outside both ranges to avoid sharing one.
      /// </summary>
      [DispId(1)]
      string OpNr { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1)] get; [DispId(1)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      /// <summary>
      /// PkNr has no setter. The only member here that takes a customer/supplier number is
      /// Initialisieren(PkNr).
      /// </summary>
      [DispId(2)]
      int PkNr { [DispId(2)] get; }
      [DispId(3)]
      short OpTyp { [DispId(3)] get; [DispId(3)] set; }
      [DispId(4)]
      DateTime Datum { [DispId(4)] get; [DispId(4)] set; }
      [DispId(5)]
      string Text { [return: MarshalAs(UnmanagedType.BStr)] [DispId(5)] get; [DispId(5)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      /// <summary>
      /// Currency marshals the decimal as an OLE Automation CY, a 64-bit integer scaled by 10,000.
      /// It holds four decimal places, so 12.34567 cannot arrive unchanged, and amounts beyond
      /// about ±922 trillion do not fit.
      /// </summary>
      [DispId(6)]
      decimal BetragFaktura { [return: MarshalAs(UnmanagedType.Currency)] [DispId(6)] get; [DispId(6)] [param: MarshalAs(UnmanagedType.Currency)] set; }
      /// <summary>
      /// Saldo can only be read; no member here sets it.
      /// </summary>
      [DispId(7)]
      decimal Saldo { [return: MarshalAs(UnmanagedType.Currency)] [DispId(7)] get; }
      [DispId(8)]
      string Referenz { [return: MarshalAs(UnmanagedType.BStr)] [DispId(8)] get; [DispId(8)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(9)]
      string Mitarbeiter { [return: MarshalAs(UnmanagedType.BStr)] [DispId(9)] get; [DispId(9)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(10)]
      short RechnungsArt { [DispId(10)] get; [DispId(10)] set; }
      [DispId(11)]
      short Zahlungsart { [DispId(11)] get; [DispId(11)] set; }
      [DispId(12)]
      string BankId { [return: MarshalAs(UnmanagedType.BStr)] [DispId(12)] get; [DispId(12)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(13)]
      string BankKto { [return: MarshalAs(UnmanagedType.BStr)] [DispId(13)] get; [DispId(13)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(14)]
      string IBAN { [return: MarshalAs(UnmanagedType.BStr)] [DispId(14)] get; [DispId(14)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      /// <summary>
      /// GFNr is an int here, as in Dauerauftrag, so a standing order's GFNr can be assigned to it
      /// without conversion.
      /// </summary>
      [DispId(15)]
      int GFNr { [DispId(15)] get; [DispId(15)] set; }
      /// <summary>Empties the record for a new open item of the customer/supplier PkNr.</summary>
      [PreserveSig]
      [DispId(20)]
      short Initialisieren(int PkNr);
      [PreserveSig]
      [DispId(21)]
      short Lesen([MarshalAs(UnmanagedType.BStr)] string OpNr);
      /// <summary>
      /// LesenRel's Wie takes an EDKonstanten read mode cast to short. Like the other PreserveSig
      /// methods, it gives its status as the short result.
      /// </summary>
      [PreserveSig]
      [DispId(22)]
      short LesenRel(short Wie);
      /// <summary>
      /// OpSet declares no Schreiben, unlike Adresse. So through this interface an open item can be
      /// inserted or deleted, but changes to one that was read cannot be written back.
      /// </summary>
      [PreserveSig]
      [DispId(23)]
      short Einfuegen();
      [PreserveSig]
      [DispId(24)]
      short Loeschen();
   }

   /// <summary>Standing order (object kind 27 of Mandant.NeuObjekt).</summary>
   [ComImport, Guid("A127A4B1-2017-4FBB-BB3C-81F3A247B32D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
   public interface Dauerauftrag
   {
      /// <summary>
      /// Every property of Dauerauftrag is read-only, so a standing order can only be looked up
      /// with Lesen or LesenRel and read. Empfaenger is text, while OpSet.PkNr and Initialisieren
      /// use an int. Its value therefore has to be parsed first: e.g. "10001" gives
      /// Initialisieren(10001), and a non-numeric text makes int.Parse throw FormatException.
      /// </summary>
      [DispId(1)]
      string AuftragsNr { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1)] get; }
      /// <summary>PkNr of the receiving supplier, as text.</summary>
      [DispId(2)]
      string Empfaenger { [return: MarshalAs(UnmanagedType.BStr)] [DispId(2)] get; }
      /// <summary>
      /// Betrag is marshalled as CY like OpSet.BetragFaktura, so it can be assigned there with the
      /// same four decimal places and range.
      /// </summary>
      [DispId(3)]
      decimal Betrag { [return: MarshalAs(UnmanagedType.Currency)] [DispId(3)] get; }
      [DispId(4)]
      string Text { [return: MarshalAs(UnmanagedType.BStr)] [DispId(4)] get; }
      [DispId(5)]
      bool AlsOP { [DispId(5)] get; }
      [DispId(6)]
      int GFNr { [DispId(6)] get; }
      [PreserveSig]
      [DispId(10)]
      short Lesen([MarshalAs(UnmanagedType.BStr)] string AuftragsNr);
      [PreserveSig]
      [DispId(11)]
      short LesenRel(short Wie);
   }

   /// <summary>The host's booking window (object kind 40 of Mandant.NeuObjekt).</summary>
   [ComImport, Guid("37CFF452-6CF4-4C71-9175-14C03B3D73E6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
   public interface BuchWnd
   {
      /// <summary>
      /// Beleg and OP are typed object and marshalled as IDispatch. A typed Beleg or OpSet can be
      /// passed without a cast, and so can a dynamic result.
      /// </summary>
      [PreserveSig]
      [DispId(1)]
      void SetBelegInfo([MarshalAs(UnmanagedType.IDispatch)] object Beleg, [MarshalAs(UnmanagedType.IDispatch)] object OP, bool NurAnzeigen);
      /// <summary>Shows the window; 0 when the user books, another value when he cancels.</summary>
      [PreserveSig]
      [DispId(2)]
      short Run();
   }

   /// <summary>Address record (Mandant.NeuAdresse).</summary>
   [ComImport, Guid("A03F9AC6-A1B0-49DF-B94B-1118AF9434A6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
   public interface Adresse
   {
      /// <summary>
      /// ID is the text that Lesen takes. Members here use DispIds 1 to 23 and 30 to 36, so a new
      /// member needs a number outside both ranges.
      /// </summary>
      [DispId(1)]
      string ID { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1)] get; [DispId(1)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(2)]
      bool IstIntern { [DispId(2)] get; }
      [DispId(3)]
      string Firma { [return: MarshalAs(UnmanagedType.BStr)] [DispId(3)] get; [DispId(3)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(4)]
      string Anrede { [return: MarshalAs(UnmanagedType.BStr)] [DispId(4)] get; [DispId(4)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(5)]
      string Briefanrede { [return: MarshalAs(UnmanagedType.BStr)] [DispId(5)] get; [DispId(5)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(6)]
      string Code { [return: MarshalAs(UnmanagedType.BStr)] [DispId(6)] get; [DispId(6)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(7)]
      string Strasse { [return: MarshalAs(UnmanagedType.BStr)] [DispId(7)] get; [DispId(7)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(8)]
      string PLZ { [return: MarshalAs(UnmanagedType.BStr)] [DispId(8)] get; [DispId(8)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(9)]
      string Ort { [return: MarshalAs(UnmanagedType.BStr)] [DispId(9)] get; [DispId(9)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(10)]
      string Land { [return: MarshalAs(UnmanagedType.BStr)] [DispId(10)] get; [DispId(10)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(11)]
      string Sprache { [return: MarshalAs(UnmanagedType.BStr)] [DispId(11)] get; [DispId(11)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(12)]
      string Telefon1 { [return: MarshalAs(UnmanagedType.BStr)] [DispId(12)] get; [DispId(12)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(13)]
      string Telefon2 { [return: MarshalAs(UnmanagedType.BStr)] [DispId(13)] get; [DispId(13)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(14)]
      string Telefon3 { [return: MarshalAs(UnmanagedType.BStr)] [DispId(14)] get; [DispId(14)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(15)]
      string Telefon4 { [return: MarshalAs(UnmanagedType.BStr)] [DispId(15)] get; [DispId(15)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(16)]
      string Zusatz1 { [return: MarshalAs(UnmanagedType.BStr)] [DispId(16)] get; [DispId(16)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(17)]
      string Zusatz2 { [return: MarshalAs(UnmanagedType.BStr)] [DispId(17)] get; [DispId(17)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(18)]
      string EMail { [return: MarshalAs(UnmanagedType.BStr)] [DispId(18)] get; [DispId(18)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(19)]
      string Homepage { [return: MarshalAs(UnmanagedType.BStr)] [DispId(19)] get; [DispId(19)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(20)]
      string SortID { [return: MarshalAs(UnmanagedType.BStr)] [DispId(20)] get; [DispId(20)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(21)]
      short DruckInfo { [DispId(21)] get; [DispId(21)] set; }
      [DispId(22)]
      bool MahnSperrCode { [DispId(22)] get; [DispId(22)] set; }
      [DispId(23)]
      DateTime StampDate { [DispId(23)] get; }
      /// <summary>One formatted field of the address by its info code (0 = customer number).</summary>
      [PreserveSig]
      [DispId(30)]
      [return: MarshalAs(UnmanagedType.BStr)]
      string Info(int Index);
      [PreserveSig]
      [DispId(31)]
      short Lesen([MarshalAs(UnmanagedType.BStr)] string ID);
      [PreserveSig]
      [DispId(32)]
      short LesenRel(short Wie);
      [PreserveSig]
      [DispId(33)]
      short Einfuegen();
      [PreserveSig]
      [DispId(34)]
      short Schreiben();
      [PreserveSig]
      [DispId(35)]
      short Loeschen();
      /// <summary>Shows the host's address picker; 0 when an address was chosen (then read).</summary>
      [PreserveSig]
      [DispId(36)]
      short Browser([MarshalAs(UnmanagedType.BStr)] string Filter);
   }
}
