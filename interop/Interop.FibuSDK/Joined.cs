// Members of FibuSDK interfaces that callers use and no copy declares, joined to the copies' (partial)
// interfaces. Their DispIds are not known from any copy; they are this build's own. Object results
// are dynamic, as the callers saw them through embedded interop types.
namespace Interop.FibuSDK
{
   using System;
   using System.Runtime.InteropServices;

   // Konto (021's copy): Browser2 as in 018's copy (DispId 42); Bezeichnung2 used by 023, SteuerID by 019.
   public partial interface Konto
   {
      [PreserveSig]
      [DispId(42)]
      short Browser2([MarshalAs(UnmanagedType.BStr)] string KontoNr, [MarshalAs(UnmanagedType.Struct)] object Filter);
      [DispId(2)]
      string Bezeichnung2 { [return: MarshalAs(UnmanagedType.BStr)] [DispId(2)] get; [DispId(2)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(15)]
      string SteuerID { [return: MarshalAs(UnmanagedType.BStr)] [DispId(15)] get; [DispId(15)] [param: MarshalAs(UnmanagedType.BStr)] set; }
   }

   // Mandant (021's and 028's copies): used by 019, 023 and 027.
   public partial interface Mandant
   {
      [PreserveSig]
      [DispId(29)]
      [return: MarshalAs(UnmanagedType.IDispatch)]
      OpSet NeuOP();
      [PreserveSig]
      [DispId(30)]
      [return: MarshalAs(UnmanagedType.IDispatch)]
      Steuer NeuSteuer();
      [PreserveSig]
      [DispId(31)]
      [return: MarshalAs(UnmanagedType.IDispatch)]
      Waehrung NeuWaehrung();
      [DispId(49)]
      bool InMemoryCacheEnabled { [DispId(49)] get; [DispId(49)] set; }
   }

   // Beleg (019's copy): used by 021 and 027.
   public partial interface Beleg
   {
      [PreserveSig]
      [DispId(17)]
      void SetGrpCode(short GrpCode);
      [PreserveSig]
      [DispId(18)]
      short Stornieren();
   }

   // Buchung (019's copy): used by 021.
   public partial interface Buchung
   {
      [DispId(2)]
      DateTime Datum { [DispId(2)] get; [DispId(2)] set; }
      [DispId(4)]
      decimal BetragFW { [return: MarshalAs(UnmanagedType.Currency)] [DispId(4)] get; [DispId(4)] [param: MarshalAs(UnmanagedType.Currency)] set; }
      [DispId(5)]
      bool IstHaben { [DispId(5)] get; [DispId(5)] set; }
      [DispId(6)]
      string KontoNr { [return: MarshalAs(UnmanagedType.BStr)] [DispId(6)] get; [DispId(6)] [param: MarshalAs(UnmanagedType.BStr)] set; }
      [DispId(8)]
      short Gruppe { [DispId(8)] get; [DispId(8)] set; }
   }
}
