/*
 * Declares COM dispatch interfaces for budgets, accounts and clients. TypeIdentifier lets these
 * local copies stand in for the library's own types by GUID. Each member is called by its DispId,
 * so the DispId values and GUIDs must match the COM library exactly, while the member names
 * themselves do not matter to the call. Strings cross as BSTR, and amounts cross as OLE Currency,
 * a 64-bit integer scaled by 10000 that holds four decimal places. Methods marked PreserveSig hand
 * back the COM method's own short or int result to the caller.
 */
#pragma warning disable

namespace Interop.FibuSDK {
    using System;
    using System.Runtime.InteropServices;
    
    
    // Direkte Deklaration der Schnittstelle verwenden.
    [TypeIdentifierAttribute()]
    [GuidAttribute("9DD52E01-0ECF-11D4-A319-00608CDFE217")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Budget {
        
        /// <summary>
        /// This property is read-only, so only a getter is mapped to DispId 13.
        /// </summary>
        [DispIdAttribute(13)]
        string BudgetListe {
            [DispIdAttribute(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The budget type passed here is sent through unchanged as a short; its meaning is defined
        /// by the COM side.
        /// </summary>
        [PreserveSig()]
        [DispIdAttribute(3)]
        short Initialisieren(short BudgetTyp);
        
        /// <summary>
        /// The record is looked up by account number and cost-centre number together, and the
        /// outcome is returned as a short status code.
        /// </summary>
        [PreserveSig()]
        [DispIdAttribute(4)]
        short Lesen([MarshalAs(UnmanagedType.BStr)] string KontoNr, [MarshalAs(UnmanagedType.BStr)] string KstNr);
        
        [PreserveSig()]
        [DispIdAttribute(6)]
        short Einfuegen();
        
        [PreserveSig()]
        [DispIdAttribute(7)]
        short Schreiben();
        
        /// <summary>
        /// Currency marshaling limits monthly values to four decimal places, so a decimal such as
        /// 1.23456 is stored as 1.2346.
        /// </summary>
        [PreserveSig()]
        [DispIdAttribute(9)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal GetMonat(short Index);
        
        /// <summary>
        /// This method returns no value, so the caller gets no status code from setting a month.
        /// </summary>
        [PreserveSig()]
        [DispIdAttribute(10)]
        void SetMonat(short Index, [MarshalAs(UnmanagedType.Currency)] decimal Value);
    }
    
    // Direkte Deklaration der Schnittstelle verwenden.
    [TypeIdentifierAttribute()]
    [GuidAttribute("5F82E0E0-A4E2-11CE-AB56-00608CDFDCF8")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public partial interface Konto {
        
        [DispIdAttribute(1)]
        string Bezeichnung {
            [DispIdAttribute(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispIdAttribute(1)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(3)]
        string KontoNr {
            [DispIdAttribute(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispIdAttribute(3)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(4)]
        decimal Vortrag {
            [DispIdAttribute(4)]
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [DispIdAttribute(4)]
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }
        
        [DispIdAttribute(8)]
        decimal VortragFW {
            [DispIdAttribute(8)]
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [DispIdAttribute(8)]
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }
        
        /// <summary>
        /// Typ has no MarshalAs attribute, so the short uses the default marshaling for a 16-bit
        /// integer.
        /// </summary>
        [DispIdAttribute(9)]
        short Typ {
            [DispIdAttribute(9)]
            get;
            [DispIdAttribute(9)]
            set;
        }
        
        [DispIdAttribute(14)]
        string FwID {
            [DispIdAttribute(14)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispIdAttribute(14)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// IstHaben is read-only, because no setter is mapped for DispId 22.
        /// </summary>
        [DispIdAttribute(22)]
        bool IstHaben {
            [DispIdAttribute(22)]
            get;
        }
        
        /// <summary>
        /// Lesen loads the account with the given number, and the short result reports whether it
        /// was found.
        /// </summary>
        [PreserveSig()]
        [DispIdAttribute(30)]
        short Lesen([MarshalAs(UnmanagedType.BStr)] string KontoNr);
        
        [PreserveSig()]
        [DispIdAttribute(32)]
        short LesenRel(short Wie);
    }
    
    // Direkte Deklaration der Schnittstelle verwenden.
    [TypeIdentifierAttribute()]
    [GuidAttribute("4E879FE0-A269-11CE-AB56-00608CDFDCF8")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public partial interface Mandant {
        
        [DispIdAttribute(3)]
        string Name {
            [DispIdAttribute(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(4)]
        string Pfad {
            [DispIdAttribute(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(5)]
        System.DateTime DatumAnfang {
            [DispIdAttribute(5)]
            get;
        }
        
        /// <summary>
        /// Pfad and Passwort are passed as VARIANTs, because UnmanagedType.Struct on an object
        /// parameter marshals it as a VARIANT.
        /// </summary>
        [PreserveSig()]
        [DispIdAttribute(8)]
        short Login(short Typ, [MarshalAs(UnmanagedType.Struct)] object Pfad, [MarshalAs(UnmanagedType.Struct)] object Passwort);
        
        /// <summary>
        /// The result is late-bound through IDispatch, so callers must cast it to a typed interface
        /// or call it dynamically.
        /// </summary>
        [PreserveSig()]
        [DispIdAttribute(9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        dynamic NeuBeleg();
        
        /// <summary>
        /// The int result is passed back unchanged from the COM call.
        /// </summary>
        [PreserveSig()]
        [DispIdAttribute(10)]
        int FreieBelegNr(int BelegNr);
        
        [PreserveSig()]
        [DispIdAttribute(12)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        dynamic NeuKonto();
        
        [PreserveSig()]
        [DispIdAttribute(26)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        dynamic NeuBuchung();
        
        [PreserveSig()]
        [DispIdAttribute(34)]
        short BelegLoeschen(int BelegNr);
        
        [PreserveSig()]
        [DispIdAttribute(35)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        dynamic NeuObjekt(short Type);
    }
}
