/*
 * Declares the status, payment-type, message-type, matching and application codes carried by EBPP
 * messages, and two interfaces built on them. IEBPPMessage exposes a message's data and status,
 * its list of IMatching candidates, and the actions that act on it. IMatching describes one
 * candidate by number, amount, text, ESR reference and matching type. Several enums give one value
 * two or more names.
 */
using Belvara.Components;
using System;
using System.Collections.Generic;

namespace Belvara.EBPP.NORSAVAN
{
    #region BVKRedi Interfaces

    #region Enums

    /// <summary>
    /// Values run from 0 for NOT_PROCESSED to 4 for DELETED. New and SUCCESS are aliases with the
    /// same numbers as NOT_PROCESSED and MATCHING_DONE, so they compare equal, and ToString may
    /// print either name.
    /// </summary>
    public enum EBPP_ProcessStatus
    {
        NOT_PROCESSED,
        MATCHING_DONE,
        PAYED,
        REJECTED,
        DELETED,
        New = NOT_PROCESSED,
        SUCCESS = MATCHING_DONE
    }
    
    /// <summary>
    /// Zahlungsarten
    /// </summary>
    public enum BVKrediZahlungsart : byte
    {
        /// <summary>
        /// The enum is backed by byte, so every value must fit in 0 to 255, and MANUELL at 0 is
        /// also the default of an unset field.
        /// </summary>
        MANUELL = 0,
        ESR15 = 1,
        ESR16 = 2,
        ESR27 = 3,
        ROTBANK = 4,
        ROTPOST = 5,
        ROTTREU = 6,
        POST = 7,
        FREMDW = 8,
        IBAN = 9
    }

    public enum EBPP_MsgType
    {
        INVOICE = 0,
        STORNO = 1,
        REJECTION = 2,
        CREDITADVICE = 3,
        RECHNUNG = INVOICE,
        CREDIT = CREDITADVICE,
        GUTSCHRIFT = CREDITADVICE,
        Invoice = INVOICE,
        Storno = STORNO,
        Rejection = REJECTION,
        CreditAdvice = CREDITADVICE
    }

    /// <summary>
    /// Mögliche Buchungsarten
    /// </summary>
    public enum EBPP_MatchingType
    {
        DAUERAUFTRAG,
        OP
    }

    public enum EBPP_OPStatus
    {
        NONE,
        OPNEW,
        OPEXISTS,
        DAEXISTS
    }

    /// <summary>
    /// REWE is 1000 and no member is 0, so default(EBPP_Application) matches no named value.
    /// </summary>
    public enum EBPP_Application
    {
        REWE = 1000,
        Rewe = REWE
    }
    #endregion

    #region Interfaces

    public interface IEBPPMessage
    {
        #region R/O - Properties

        int PkNummer { get; }

        string PkName { get; }

        string RechnungsNr { get; }

        decimal Betrag { get; }

        decimal Abweichung { get;}

        DateTime Eingang { get; set; }

        DateTime Valuta { get; }

        EBPP_MsgType Type { get; }

        EBPP_Application Application { get; }

        string OPNummer { get; }

        #endregion

        #region R/W - Properties

        EBPP_ProcessStatus Status { get; set;}

        int BelegNr { get; }

        EBPP_OPStatus OpStatus { get;}

        IEBPPContainer Container { get; set; }
        
        List<IMatching> MatchingList { get; }

        bool CanProccess { get; }
        
        #endregion

        string ErrorMessage { get;}

        void Delete();

        bool Reject(string rejectInfo, IApplication app);

        bool Create(bool automatic);

        bool MatchObject(IMatching match);

        DocuArchivItem ArchiveMessage();
    }
    
    public interface IMatching
    {
        string Nummer { get; }

        decimal Betrag { get; }

        string Text { get; }

        string ESR { get; }

        EBPP_MatchingType Typ { get; }

        
    }
    #endregion

    #endregion
}
