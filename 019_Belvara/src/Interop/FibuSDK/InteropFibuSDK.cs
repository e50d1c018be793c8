/*
 * Declares dispatch-only COM interfaces for bank details, accounting documents and their postings,
 * so managed code can call an external accounting component through IDispatch. Each member is
 * bound by its DispId, not by its name or declaration order. TypeIdentifier marks the interfaces
 * as embedded types matched to the COM types by their Guid. Strings cross as BSTR and money as COM
 * CURRENCY. A Beleg hands out single Buchung entries as late-bound dispatch objects.
 */
namespace Interop.FibuSDK
{
   using System;
   using System.Runtime.InteropServices;
   
   /// <summary>
   /// InterfaceIsIDispatch sends every call through IDispatch::Invoke with the listed DispId, so
   /// changing a DispId makes the call reach a different member of the COM object.
   /// </summary>
   [ComImport, Guid("F4CBF2AA-5918-445E-8A32-3536F58E3119"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
   public interface BankInfo
   {
      [DispId(1)]
      string BVId { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1)] get; [DispId(1)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(2)]
      int PkNr { [DispId(2)] get; [DispId(2)] set; }
      [DispId(3)]
      short Zahlungsart { [DispId(3)] get; [DispId(3)] set; }
      [DispId(4)]
      string BankId { [return: MarshalAs(UnmanagedType.BStr)] [DispId(4)] get; [DispId(4)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(5)]
      string BankKonto { [return: MarshalAs(UnmanagedType.BStr)] [DispId(5)] get; [DispId(5)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(6)]
      string IBAN { [return: MarshalAs(UnmanagedType.BStr)] [DispId(6)] get; [DispId(6)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(7)]
      string PkIndex { [return: MarshalAs(UnmanagedType.BStr)] [DispId(7)] get; [DispId(7)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      /// <summary>
      /// PreserveSig keeps the declared signature, so Lesen, LesenRel, Einfuegen and Schreiben pass
      /// their short result straight to the caller, who has to interpret it.
      /// </summary>
      [PreserveSig]
      [DispId(8)]
      short Lesen(int PkNr, [MarshalAs(UnmanagedType.BStr)] string BVId);
      [PreserveSig]
      [DispId(9)]
      short LesenRel(short how);
      [PreserveSig]
      [DispId(10)]
      short Einfuegen();
      [PreserveSig]
      [DispId(11)]
      short Schreiben();
   }
   
   [ComImport, Guid("4E879FE1-A269-11CE-AB56-00608CDFDCF8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
   public partial interface Beleg
   {
      [DispId(16)]
      bool Vorerfassen { [DispId(16)] get; [DispId(16)] set; }
      [PreserveSig]
      [DispId(1)]
      void SetBelegNr(int BelegNr);
      [PreserveSig]
      [DispId(3)]
      short AnzBuchungen();
      /// <summary>
      /// Currency marshaling carries the decimal as a 64-bit integer scaled by 10,000, so only four
      /// decimal places cross the boundary.
      /// </summary>
      [PreserveSig]
      [return: MarshalAs(UnmanagedType.Currency)]
      [DispId(5)]
      decimal Bilanz();
      [PreserveSig]
      [DispId(6)]
      short Buchen(DateTime Datum, bool IstHaben, [MarshalAs(UnmanagedType.BStr)] string KtoID, [MarshalAs(UnmanagedType.BStr)] string Text, [MarshalAs(UnmanagedType.Currency)] decimal Betrag);
      [PreserveSig]
      [DispId(7)]
      short Buchen2(DateTime Datum, bool IstHaben, [MarshalAs(UnmanagedType.BStr)] string KtoID, [MarshalAs(UnmanagedType.BStr)] string KstID, [MarshalAs(UnmanagedType.BStr)] string Text, [MarshalAs(UnmanagedType.Currency)] decimal Betrag, [MarshalAs(UnmanagedType.Currency)] decimal BetragFW);
      /// <summary>
      /// Steuer is marshaled as an IDispatch pointer, so the argument must be a COM object that
      /// exposes IDispatch.
      /// </summary>
      [PreserveSig]
      [DispId(8)]
      short BuchenSt(DateTime Datum, bool IstHaben, [MarshalAs(UnmanagedType.BStr)] string KtoID, [MarshalAs(UnmanagedType.BStr)] string KstID, [MarshalAs(UnmanagedType.BStr)] string Text, [MarshalAs(UnmanagedType.Currency)] decimal Betrag, [MarshalAs(UnmanagedType.Currency)] decimal BetragFW, [MarshalAs(UnmanagedType.Currency)] decimal Steuerbetrag, [MarshalAs(UnmanagedType.IDispatch)] object Steuer);
      [PreserveSig]
      [DispId(11)]
      short BuchungAufOP([MarshalAs(UnmanagedType.IDispatch)] object Mandant, [MarshalAs(UnmanagedType.BStr)] string OpNr, bool ErsteBOP);
      /// <summary>
      /// The entry returns as dynamic, so member access on it is resolved at run time through
      /// IDispatch and is not checked by the compiler.
      /// </summary>
      [PreserveSig]
      [return: MarshalAs(UnmanagedType.IDispatch)]
      [DispId(12)]
      dynamic Buchung(short Index);
      [PreserveSig]
      [DispId(13)]
      short Lesen(int BelegNr, [MarshalAs(UnmanagedType.IDispatch)] object Mandant);
      [PreserveSig]
      [DispId(14)]
      short Einfuegen([MarshalAs(UnmanagedType.IDispatch)] object Mandant);
   }
   
   [ComImport, Guid("276EF2E0-E21B-11CE-AB56-00608CDFDCF8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
   public partial interface Buchung
   {
      [DispId(1)]
      int BelegNr { [DispId(1)] get; [DispId(1)] set; }
      /// <summary>
      /// Betrag uses the same CURRENCY marshaling as Beleg's amounts, with the same four-decimal
      /// limit.
      /// </summary>
      [DispId(3)]
      decimal Betrag { [return: MarshalAs(UnmanagedType.Currency)] [DispId(3)] get; [DispId(3)] [param: MarshalAs(UnmanagedType.Currency)] set; }
      [DispId(16)]
      string OpNr { [return: MarshalAs(UnmanagedType.BStr)] [DispId(16)] get; [DispId(16)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(20)]
      string Text { [return: MarshalAs(UnmanagedType.BStr)] [DispId(20)] get; [DispId(20)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(33)]
      int GFNr { [DispId(33)] get; [DispId(33)] set; }
      [PreserveSig]
      [DispId(26)]
      short LesenRel(short Wie);
      [PreserveSig]
      [DispId(27)]
      short SetIndex(short Code);
   }
}
