using Interop.FibuSDK;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.FibuSDK
{
    /// <summary>
    /// Late-bound IDispatch view of a creditor (Pk) record in the accounting engine. Every member
    /// is dispatched by its DispId, so each DispId must match the engine's type library exactly.
    /// Changing the Guid or a DispId breaks calls at run time, not at compile time.
    /// </summary>
#if DECLARED_IN_028 // the interface's attributes are on 028's PkSet (FibuSDK.cs)
    [ComImport]
    [Guid("2B20CF81-136C-11CF-A516-0000E8A00140")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
#endif
    public partial interface PkSet
    {
#if DECLARED_IN_028 // also in 028's PkSet (FibuSDK.cs), built from there
        [DispId(9)]
        string Bezeichnung
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(9)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(9)]
            set;
        }

#endif
        [DispId(12)]
        string GKontoNr
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(12)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(12)]
            set;
        }

#if DECLARED_IN_028 // also in 028's PkSet (FibuSDK.cs), built from there
        [DispId(14)]
        string KontaktPerson
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(14)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(14)]
            set;
        }

        /// <summary>
        /// This property has only a getter, so the account number can be read but never set through
        /// this interface.
        /// </summary>
        [DispId(16)]
        string KontoNr
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(16)]
            get;
        }

        [DispId(19)]
        int PkNr
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(19)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(19)]
            set;
        }
#endif

        [DispId(34)]
        string PkIndex
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(34)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(34)]
            set;
        }

        [DispId(35)]
        string BankId
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(35)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(35)]
            set;
        }

        [DispId(36)]
        string BankKto
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(36)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(36)]
            set;
        }

        /// <summary>
        /// Zahlungsart is marshalled as a 16-bit short. Any value stored here must fit in a short.
        /// </summary>
        [DispId(37)]
        short Zahlungsart
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(37)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(37)]
            set;
        }

        [DispId(50)]
        string IBAN
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(50)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(50)]
            set;
        }

#if DECLARED_IN_028 // also in 028's PkSet (FibuSDK.cs), built from there
        [DispId(52)]
        string EbppId
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(52)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(52)]
            set;
        }

        [DispId(53)]
        short RechnungsArt
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(53)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(53)]
            set;
        }

        /// <summary>
        /// PreserveSig hands back the engine's short status code as it is, so no exception is
        /// raised. Callers must check the return value themselves before reading any property.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(27)]
        short Lesen([In] int PkNr);

        /// <summary>
        /// Moves relative to the current record. The meaning of each value of Wie is set by the
        /// engine.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(28)]
        short LesenRel([In] short Wie);

        /// <summary>
        /// Writes the current property values back to the engine. The result comes back as a status
        /// code, and a failure does not throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(47)]
        short Schreiben();
#endif
    }

    [ComImport]
    [Guid("36F96F00-E1E5-11CE-AB56-00608CDFDCF8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface Steuer
    {
        /// <summary>
        /// Both the amount and the result are marshalled as COM CURRENCY. That type is a 64-bit
        /// integer scaled by 10,000, so it keeps only four decimal places. Extra digits in a
        /// decimal are lost, and values beyond that range cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal BetragAbNetto([MarshalAs(UnmanagedType.Currency)][In] decimal Betrag, int Rundung);

        /// <summary>
        /// Selects a tax code by its ID, as a BSTR. BetragAbNetto presumably works on the code
        /// selected here, so this call should come first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        short Lesen([MarshalAs(UnmanagedType.BStr)][In] string SteuerID);

    }

    /// <summary>
    /// Currency record of the accounting engine. Read one with Lesen before using Kurs and Einheit.
    /// </summary>
    [ComImport]
    [Guid("36F96F04-E1E5-11CE-AB56-00608CDFDCF8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface Waehrung
    {
        /// <summary>
        /// The rate is a single-precision float, so it holds only about seven significant digits.
        /// Widening it to decimal does not bring back the lost precision.
        /// </summary>
        [DispId(1)]
        float Kurs
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1)]
            set;
        }

        /// <summary>
        /// This is the currency unit the rate refers to. A maintainer should take it from the
        /// engine rather than assume a fixed quantity.
        /// </summary>
        [DispId(2)]
        short Einheit
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(2)]
            set;
        }

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        short Lesen([MarshalAs(UnmanagedType.BStr)][In] string ID);

    }
}
