using System;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using MahnToolEx.Model;
using Sesam.Util;

namespace MahnToolEx
{
    /// <summary>
    /// Interface zum Zugriff auf die Daten in der Datenbank.
    /// </summary>
    public interface IDataAccess
    {
        /// <summary>
        /// Informationen über die Datenbankmandant-Datei (Mandatsinfo). 
        /// </summary>
        ManInfo MandateInfo { get; }
        /// <summary>
        /// Meaning and format are defined by the implementation; only read access is offered to
        /// callers.
        /// </summary>
        string ManPath { get; }
        string ManWhg { get; }
        string VPath { get; }
        /// <summary>
        /// enthaelt die letzte Referenznummer (in Memo des Sesamparameter)
        /// oder, falls das Memo leer ist, den Handelsregisternamen.
        /// </summary>
        string RefNrToken { get; set; }
        /// <summary>
        /// Der naechste Verfuegung bei Mahnverzicht beim OnlineBanking
        /// </summary>
        uint NextFreeOpNr { get; }

        /// <summary>
        /// Callers should check this before calling the read and booking methods below.
        /// </summary>
        bool IsOpen { get; }

        /// <summary>
        /// Typed as int rather than bool, so an implementation can store more than two conversion
        /// states.
        /// </summary>
        int IsConverted { get; set; }

        /// <summary>
        /// Implementations may use this to choose between SQL-based and file-based access paths; it
        /// is read-only for callers.
        /// </summary>
        bool IsSQLMandate { get; }

        /// <summary>
        /// When true, callers should not call the writing members such as BookMahnlist,
        /// UpdateMahnlist, Convert or the DSblob and RefNrToken setters.
        /// </summary>
        bool IsReadonly { get; }

        #region Blob

        /// <summary>
        /// byte-Array des Mahnblob-Felds einlesen bzw. reinschreiben.
        /// </summary>
        byte[] DSblob { get; set; }

        #endregion Blob

        #region Allgemeine Listen

        /// <summary>
        /// Extrahiert alle Personenkonten-Nummern aus dem PersonenKonto.
        /// </summary>
        /// <returns>IList&lt;KeyValuePair&lt;int, string&gt;&gt;</returns>
        IList<KeyValuePair<int, string>> GetAllPK();

        /// <summary>
        /// Laden der Bankkonten (alle bekannten).
        /// </summary>
        /// <returns>Liste: IList&lt;BankEntry&gt;.</returns>
        IList<BankEntry> GetBanken();

        /// <summary>
        /// Laden der Namen der Buchungskreise.
        /// </summary>
        /// <returns>Liste: IList&lt;string&gt;.</returns>
        IList<string> GetBuchKreise();

        /// <summary>
        /// Laden der Sachkonten.
        /// </summary>
        /// <param name="kst">alle Sachkonten. (out)</param>
        /// <returns>Liste: IList&lt;Kto&gt;</returns>
        IList<Kto> GetKonten(out IList<Kto> kst);

        /// <summary>
        /// Laden der Zahlungsbedingungen.
        /// </summary>
        /// <returns>IList&lt;ZabEntry&gt;.</returns>
        IList<ZabEntry> GetZab();

        /// <summary>
        /// Klärungsbelege zu einem Debitorenkonto holen.
        /// </summary>
        /// <param name="OpId">Id des Debitorenkontos</param>
        /// <returns>Liste Der Zahlungen</returns>
        IList<Zahlung> GetZahlungen(string OpId);

        /// <summary>
        /// Laden der Einzahlungsscheine.
        /// </summary>
        /// <returns>IList&lt;ESEntry&gt;</returns>
        IList<ESEntry> GetES();

        /// <summary>
        /// Laden aller Mahndokument-Eintragungen
        /// </summary>
        /// <returns>IList&lt;FormEntry&gt;</returns>
        IList<FormEntry> GetForms();

        /// <summary>
        /// Laden der Standardtexte für die Ausgabeformulare.
        /// </summary>
        /// <returns>IList&lt;TextEntry&gt;</returns>
        IList<TextEntry> GetTexts();

        /// <summary>
        /// Check this before asking the per-account e-mail members below, which matter only when
        /// reminders can go out by e-mail.
        /// </summary>
        bool IsFeatureRemindersByEmailAvailable();

        /// <summary>
        /// pkId is the personal account number, as in GetOPDate, where -1 stands for a general
        /// ledger account.
        /// </summary>
        bool IsMahnungPerEmail(int pkId);

        /// <summary>
        /// Returns the contact e-mail of the personal account, which may differ from the address
        /// returned by GetPKEmail.
        /// </summary>
        string GetPKContactEmail(int pkId);

        /// <summary>
        /// Returns the e-mail stored on the personal account itself; callers decide which of the
        /// two addresses to use.
        /// </summary>
        string GetPKEmail(int pkId);

        #endregion Allgemeine Listen

        #region BookMahnlist

        /// <summary>
        /// Speichern der Mahndaten an das Sesam-Mahnwesen.
        /// </summary>
        /// <param name="reminders">Vorschlagsliste, die zu buchen ist.</param>
        /// <param name="stichDatum">Stichtag, an dem die Mahnung erstellt wird.</param>
        /// <param name="bookDate">Datum, mit dem die Mahnung gebucht werden soll</param>
        /// <param name="protocoll">StringBuilder wo die Protokollierung reingeschrieben wird</param>
        /// <param name="callback">Mahntage ermitteln</param>
        /// <returns>Anzahl der erfolgreich gebuchten Eintraege. Im Fehlerfall -1</returns>
        int BookMahnlist(MahnData.RemindersRow[] reminders, DateTime stichDatum, DateTime bookDate,
                         StringBuilder protocoll, DueDaysCallback callback);

        /// <summary>
        /// Takes an amount together with a currency code string and returns a decimal amount, so no
        /// float rounding is involved.
        /// </summary>
        decimal CalcFWamount(decimal amount, string currency);

        #endregion BookMahnlist

        #region GetOP, GetNotDueOP

        /// <summary>
        /// Liste aller gemahnbaren OP, die überfällig sind, aus der Datenbank holen.
        /// </summary>
        /// <param name="pkFrom">Personenkontonummer von.</param>
        /// <param name="pkTo">Personenkontonummer bis.</param>
        /// <param name="dueDate">Fälligkeitsdatum, zu dem die Mahnvorschläge ermittelt werden. Offene Posten,
        /// für die eine Mahnung ab Stichtag vorhanden ist, werden bei der Vorschlagsermittlung ignoriert.</param>
        /// <param name="allOP">Wenn gesetzt, werden alle OP von Personenkonten in den angegebenen PK-Bereichen ermittelt,
        /// auch wenn sie mit Verzicht gekennzeichnet sind bzw. nicht überfällig waren.</param>
        /// <param name="withDebi">Debitorische OP werden in die Vorschlagsermittlung einbezogen.</param>
        /// <param name="withLocked">OP, die gesperrt sind, werden in die Vorschlagsermittlung einbezogen.</param>
        /// <param name="withEnforced">OP, für die der Einzugsstop aufgehoben ist bzw. sein wird, werden in die Vorschlagsermittlung einbezogen.</param>
        /// <param name="ignoreMinFee">Wenn gesetzt, wird von der laut Betrag ermittelten Mahnstufe abgewichen,
        /// falls die Betragsbedingungen für die entsprechende Mahngebühr nicht erfüllt sind.</param>
        /// <param name="callback">Methode, die die Liste von Zahlungsfristen zu einem Mahnrhythmus besitzt.</param>
        /// <param name="callback2">Methode, die die Mindestgebühr zu einer Policy nennt.</param>
        /// <returns>Liste: RemindersList.</returns>
        RemindersList GetOP(int pkFrom, int pkTo, DateTime dueDate, bool allOP, bool withDebi, bool withLocked,
                            bool withEnforced, bool ignoreMinFee, DueDaysCallback callback, MinFeeCallback callback2);

        /// <summary>
        /// Liste aller gemahnbaren OP, die nicht (mehr) überfällig sind, aus der Datenbank holen.
        /// </summary>
        /// <param name="pkFrom">Personenkontonummer von.</param>
        /// <param name="pkTo">Personenkontonummer bis.</param>
        /// <param name="dueDate">Fälligkeitsdatum, zu dem die Mahnvorschläge ermittelt werden. Offene Posten,
        /// für die eine Mahnung ab Stichtag vorhanden ist, werden bei der Vorschlagsermittlung ignoriert.</param>
        /// <param name="withDebi">Debitorische OP werden in die Vorschlagsermittlung einbezogen.</param>
        /// <param name="withLocked">OP, die gesperrt sind, werden in die Vorschlagsermittlung einbezogen.</param>
        /// <param name="withEnforced">OP, für die der Einzugsstop aufgehoben ist bzw. sein wird, werden in die Vorschlagsermittlung einbezogen.</param>
        /// <param name="ignoreMinFee">Wenn gesetzt, wird von der laut Betrag ermittelten Mahnstufe abgewichen,
        /// falls die Betragsbedingungen für die entsprechende Mahngebühr nicht erfüllt sind.</param>
        /// <param name="callback">Methode, die die Liste von Zahlungsfristen zu einem Mahnrhythmus besitzt.</param>
        /// <param name="callback2">Methode, die die Mindestgebühr zu einer Policy nennt.</param>
        /// <returns>Liste: RemindersList.</returns>
        RemindersList GetNotDueOP(int pkFrom, int pkTo, DateTime dueDate, bool withDebi, bool withLocked,
                            bool withEnforced, bool ignoreMinFee, DueDaysCallback callback, MinFeeCallback callback2);

        /// <summary>
        /// Das spätere der letzten beiden Mahndaten ermitteln.
        /// </summary>
        /// <param name="pkId">PersonenkontonNr oder -1 bei Sachkonto</param>
        /// <param name="sOPId">Debitoren- oder Sachkontonr.</param>
        /// <returns></returns>
        DateTime GetOPDate(int pkId, string sOPId);

        /// <summary>
        /// Policy-ID des Personenkontos zurückgeben.
        /// </summary>
        /// <param name="PKNr">Nummer des Personenkontos.</param>
        /// <returns>Policy-ID.</returns>
        int GetPKRemPolicyID(int PKNr);

        /// <summary>
        /// Returns the balance as decimal for the given personal account number.
        /// </summary>
        decimal GetPKSaldo(int PKNr);

        #endregion GetOP, GetNotDueOP

        #region UpdateMahnlist

        /// <summary>
        /// Writes the given reminder list back; the bool result reports success, and withCredit
        /// controls how credit entries are treated.
        /// </summary>
        bool UpdateMahnlist(RemindersList mahnungen, bool withCredit);

        #endregion UpdateMahnlist

        #region Convert

        /// <summary>
        /// Konvertierung des Mahndatenfiles.
        /// </summary>
        /// <param name="mapping">Mapping der DB-ID zum Status</param>
        /// <returns></returns>
        bool Convert(Dictionary<string, int> mapping);

        #endregion Convert

        /// <summary>
        /// Returns reminder entries from the old data format, for use with Convert.
        /// </summary>
        IList<OPEntry> GetOldReminders();

        /// <summary>
        /// Same old reminder data as GetOldReminders, but returned as a RemindersList.
        /// </summary>
        RemindersList GetOldRemindersDS();

        /// <summary>
        /// Callers should check this before BookMahnlist, using the same book date passed there.
        /// </summary>
        bool IsBookingBlocked(DateTime BookDate);
    }
}
