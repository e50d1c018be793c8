/*
 * Feeds one reminder run to a report processor: the constructor selects and sorts the non-zero
 * reminders once, and each printed line then calls DefineVariables and DefineFields with an index
 * into that sorted array. DefineVariables works out the procedure, level, text, debtor and bank
 * rows for that line according to the print mode. It registers company, text, bank, OCR/ESR and QR
 * payment values as report variables. The resolved rows are kept in fields that QRCodeValueBuilder
 * reads afterwards. The text row survives from one call to the next, while the other rows are
 * cleared each time. ReportProcessor and the totals, dates and reference settings must be set
 * before the first line is defined.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using Addin.Reporting.ListLabel;
using Addin.Reporting.ListLabelDotNet;
using Addin.Reporting.ListLabelDotNet.Interface;
using MahnToolEx.DAO;
using MahnToolEx.Model;
using MahnToolEx.Report;
using MahnToolEx.Report.Helper;

namespace MahnToolEx.Report.Reminder
{
    public class LLReminderData : IReportData
    {
        /// <summary>
        /// Replaced by the reminders dataset in the constructor; only its Reminders and PKs tables
        /// are read, while procedures, levels, texts and banks come from _mahnData.
        /// </summary>
        private MahnData _mahnDatasetToShow = new MahnData();

        /// <summary>
        /// stufenRow is used only in the single-letter print mode; the fields are assigned before
        /// InitializeData because it selects from the reminders dataset.
        /// </summary>
        public LLReminderData(MahnData mahnData, MahnData reminders, MahnData.StufenRow stufenRow, SortMode SortMode)
        {
            this._mahnData = mahnData;
            this._stufenRow = stufenRow;
            _mahnDatasetToShow = reminders;
            _reminderHelper = new LLReminderHelper();
            InitializeData(SortMode);
        }

        /// <summary>
        /// Write-only; it must be set before DefineVariables or DefineFields, which call it without
        /// a null check.
        /// </summary>
        public ListLabelReportProcessor ReportProcessor
        {
            set { reportProcessor = value; }
        }

        public MahnData Data
        {
            get { return _mahnData; }
            set { _mahnData = value; }
        }

        public MahnData DatasetToShow
        {
            get { return _mahnDatasetToShow; }
            set { _mahnDatasetToShow = value; }
        }

        /// <summary>
        /// Index into Reminders of the reminder being printed, read by the single-letter and
        /// per-open-item modes and passed to FormatBetrag as the run position.
        /// </summary>
        public int NoOfRem
        {
            get { return this._noOfRem; }
            set { _noOfRem = value; }
        }

        public int CurrentPK
        {
            get { return _currentPK; }
            set { _currentPK = value; }
        }

        public string CurrentOP
        {
            get { return _currentOP; }
            set { _currentOP = value; }
        }

        public DateTime OPDate
        {
            get { return _OPDate; }
            set { _OPDate = value; }
        }

        public MahnData.TexteRow TextRow
        {
            get { return tr; }
            set { tr = value; }
        }

        public MahnData.RemindersRow[] Reminders
        {
            get { return _reminders; }
            set { _reminders = value; }
        }

        /// <summary>
        /// Summed with the fee and interest totals for every amount printed here: the OCR amount,
        /// Betrag.Amount and the QR amount; this class only reads the three totals, never computes
        /// them.
        /// </summary>
        public decimal PkTotalDueAmount
        {
            get { return _pkTotalDueAmount; }
            set { _pkTotalDueAmount = value; }
        }

        public decimal PkTotalInterestAmount
        {
            get { return _pkTotalInterestAmount; }
            set { _pkTotalInterestAmount = value; }
        }

        public decimal PkTotalFeeAmount
        {
            get { return _pkTotalFeeAmount; }
            set { _pkTotalFeeAmount = value; }
        }

        public string SelectedLang
        {
            get { return _selectedLang; }
            set { _selectedLang = value; }
        }

        public DateTime StichDatum
        {
            get { return _stichDatum; }
            set { _stichDatum = value; }
        }

        public DateTime MahnDatum
        {
            get { return _mahnDatum; }
            set { _mahnDatum = value; }
        }

        /// <summary>
        /// Passed with RefNrToken to FormatESR to build the payment reference; this class does not
        /// change it.
        /// </summary>
        public uint NextFreeOpNr
        {
            get { return _nextFreeOpNr; }
            set { _nextFreeOpNr = value; }
        }

        public string RefNrToken
        {
            get { return _refNrToken; }
            set { _refNrToken = value; }
        }

        /// <summary>
        /// Registered as Mahntool.MandateCurrency and written into the QR payload as the currency
        /// field.
        /// </summary>
        public string MandantenWaehrung { get; set; }

        /// <summary>
        /// Reads tr, so a text row must already be set through TextRow or a DefineVariables call;
        /// placeholders are filled against StichDatum.
        /// </summary>
        public String CurrentTitle
        {
            get 
            { 
                return _reminderHelper.ReplaceJoker(this._stichDatum, this.tr.Titel);
            }
        }

        /// <summary>
        /// Builds a plain-text mail body: the salutation resource in Swiss French when the text
        /// language is 'F', otherwise Swiss German, then header and footer text with placeholders
        /// filled, each block followed by a blank line.
        /// </summary>
        public String CurrentEmailMessage
        {
            get
            {
                string msgTmp;
                if (this.tr.Sprache == 'F')
                {
                    msgTmp = Resources.MahnToolBL.ResourceManager.GetString("IDS_MAHNUNG_PER_EMAIL_ANREDE", CultureInfo.GetCultureInfo("fr-CH"));
                }
                else
                {
                    msgTmp = Resources.MahnToolBL.ResourceManager.GetString("IDS_MAHNUNG_PER_EMAIL_ANREDE", CultureInfo.GetCultureInfo("de-CH"));
                }
                msgTmp += Environment.NewLine + Environment.NewLine;
                msgTmp += _reminderHelper.ReplaceJoker(this._stichDatum, this.tr.Kopftext);
                msgTmp += Environment.NewLine + Environment.NewLine;
                msgTmp += _reminderHelper.ReplaceJoker(this._stichDatum, this.tr.Fusstext);
                msgTmp += Environment.NewLine + Environment.NewLine;
                
                return msgTmp;
            }
        }

        public String CurrentFussText
        {
            get
            {
                return _reminderHelper.ReplaceJoker(this._stichDatum, this.tr.Fusstext);
            }
        }

        /// <summary>
        /// Drops reminders with a zero amount and sorts the rest by PKID for SortMode.none or by
        /// SortID for any other mode, then highest level, latest due date and ID; with PKID sorting
        /// all reminders of one debtor sit next to each other. The counter restarts at 0, and
        /// CurrentPK and CurrentOP take the first row, keeping their previous values when nothing
        /// is selected.
        /// </summary>
        public void InitializeData(SortMode SortMode)
        {
            if (SortMode == SortMode.none)
            {
                Reminders = _mahnDatasetToShow.Reminders.Select("Amount<>0", "PKID, Level DESC, DueDate DESC, ID") as MahnData.RemindersRow[];
            }
            else
            {
                Reminders = _mahnDatasetToShow.Reminders.Select("Amount<>0", "SortID, Level DESC, DueDate DESC, ID") as MahnData.RemindersRow[];
            }

            this._noOfRem = 0;
            if (Reminders.Length != 0)
            {
                CurrentPK = Reminders[0].PKID;
                CurrentOP = Reminders[0].ID;
            }
        }

        /// <summary>
        /// Registers every report variable for one reminder. The line and language come from the
        /// arguments for normal, error and e-mail printing, from the counter and SelectedLang for a
        /// single letter, and from the counter and the row's own language per open item; any other
        /// mode leaves vr null and falls into the blank branch.
        /// </summary>
        public void DefineVariables(int line, string lang)
        {
            // Rows from the previous reminder are cleared, but tr is not, which lets the check
            // further down reuse the previous text row.
            pkr = null;
            vr = null;
            sr = null;
            bank = null;

            int lineNo = 0;
            string noteLang = string.Empty;

            /*---------------------------------------------------------------
            * Verfahren, Stufe und Text/Sprache aktualisieren
            * ---------------------------------------------------------------*/

            // Einzelbrief
            if (this.reportProcessor.PrintMode == PrintMode.AsSingleLetter)
            {
                lineNo = this._noOfRem;
                noteLang = this._selectedLang;
                vr = this._stufenRow.VerfahrenRow;
                sr = this._stufenRow;
                // A single letter uses the level row given to the constructor and the first
                // character of SelectedLang, so "D" looks up the texts for 'D'.
                tr = this._mahnData.Texte.FindByTKSprache(sr.TK, _selectedLang.ToCharArray()[0]);
            }

            // Normale Mahnung
            if (this.reportProcessor.PrintMode == PrintMode.Normal || reportProcessor.PrintMode == PrintMode.Error || reportProcessor.PrintMode == PrintMode.EMail)
            {
                lineNo = line;
                noteLang = lang;
                // The reminder's procedure ID and level pick the rows, e.g. a level-2 reminder of
                // procedure 5 is printed with level row (5, 2).
                vr = this._mahnData.Verfahren.FindByID(Reminders[lineNo].RemPolicyID);
                sr = this._mahnData.Stufen.FindByIDStufe(vr.ID, Reminders[lineNo].Level);
            }

            // Alle Mahnungen einzeln drucken
            if (this.reportProcessor.PrintMode == PrintMode.PerOpenItem)
            {
                lineNo = this._noOfRem;
                noteLang = Reminders[this._noOfRem].Lang;
                vr = this._mahnData.Verfahren.FindByID(Reminders[lineNo].RemPolicyID);
                sr = this._mahnData.Stufen.FindByIDStufe(vr.ID, Reminders[lineNo].Level);
            }

            // Text rows are looked up again per reminder when none is set yet or when the
            // procedure demands one letter per open item; otherwise the text from the previous
            // call is reused. The language here comes from the sorted Reminders array at lineNo,
            // the same row the other values are taken from.
            if (sr != null && (tr == null || vr.MahnungProOP))
            {
                tr = this._mahnData.Texte.FindByTKSprache(sr.TK, Reminders[lineNo].Lang.ToCharArray()[0]);
            }

            // A line beyond the array registers nothing at all, neither values nor blanks.
            if (lineNo < Reminders.Length)
            {
                Int32 pkid = Reminders[lineNo].PKID;
                // The debtor is looked up in the reminders dataset; when it is missing its
                // variables are skipped and the QR value stays empty.
                pkr = this._mahnDatasetToShow.PKs.FindByID(pkid);
                if (pkr != null)
                {
                    this.reportProcessor.AddVariablesFromDataRow(pkr);
                 }
                
                // Without a procedure or its office row the else branch registers the same names
                // with empty values, keeping dates, currency and language.
                if (vr != null && vr.StellenRow != null)
                {
                    this.reportProcessor.AddVariableFromString("Mahntool.Firma", vr.StellenRow.Firma);
                    this.reportProcessor.AddVariableFromString("Mahntool.Adresse_1", vr.StellenRow.Adresse_1);
                    this.reportProcessor.AddVariableFromString("Mahntool.Adresse_2", vr.StellenRow.Adresse_2);
                    this.reportProcessor.AddVariableFromString("Mahntool.Adresse_3", vr.StellenRow.Adresse_3);
                    this.reportProcessor.AddVariableFromString("Mahntool.PLZ", vr.StellenRow.PLZ);
                    this.reportProcessor.AddVariableFromString("Mahntool.Ort", vr.StellenRow.Ort);
                    this.reportProcessor.AddVariableFromString("Mahntool.Postfach", vr.StellenRow.Postfach);
                    this.reportProcessor.AddVariableFromString("Mahntool.Sachbearbeiter", vr.StellenRow.Sachbearbeiter);
                    this.reportProcessor.AddVariableFromString("Mahntool.Abteilung", vr.StellenRow.Abteilung);

                    this.reportProcessor.AddVariableFromDateTime("Mahntool.Mahndatum", this._mahnDatum);
                    this.reportProcessor.AddVariableFromDateTime("Mahntool.StichDatum", this._stichDatum);

                    // Each text has its placeholders filled against StichDatum, and the
                    // registered-mail note comes from the level's Einschreiben value in the note
                    // language.
                    if (sr != null && tr != null)
                    {
                        reportProcessor.AddVariableFromString("Text.Titel", _reminderHelper.ReplaceJoker(_stichDatum, tr.Titel));
                        reportProcessor.AddVariableFromString("Text.Kopftext", _reminderHelper.ReplaceJoker(_stichDatum, tr.Kopftext));
                        reportProcessor.AddVariableFromString("Text.Fusstext", _reminderHelper.ReplaceJoker(_stichDatum, tr.Fusstext));
                        reportProcessor.AddVariableFromString("Text.Freitext", _reminderHelper.ReplaceJoker(_stichDatum, tr.Freitext));
                        reportProcessor.AddVariableFromString("Text.Einschreibentext", _reminderHelper.GetRegisteredText(sr.Einschreiben, noteLang.ToCharArray()[0]));
                    }

                    // The bank is chosen through the office row's BankId, not through the
                    // reminder.
                    bank = this._mahnData.Banken.FindByInternalID(vr.StellenRow.BankId);
                    string esrRef = String.Empty;
                    string fieldOCR;
                    string formattedAmount;
                    if (bank != null)
                    {
                        // The OCR account is the ESR account when one is stored, else the bank
                        // account passed through FormatKtoNr; '>' is appended when it is printed.
                        string bankKtoNr = bank.IsEsrKontoNull() ? LLReminderHelper.FormatKtoNr(bank.Bankkonto) : bank.EsrKonto;

                        this.reportProcessor.AddVariableFromString("Bank.Konto", bank.Bankkonto);
                        this.reportProcessor.AddVariableFromString("Bank.OCRKonto", bankKtoNr + ">");
                        this.reportProcessor.AddVariableFromString("Bank.Beschreibung", bank.Beschreibung);
                        this.reportProcessor.AddVariableFromString("Bank.Name", bank.Name);
                        this.reportProcessor.AddVariableFromString("Bank.Ort", bank.PLZOrt);
                        this.reportProcessor.AddVariableFromString("Bank.QRIban", bank.QRIban);
                        
                        string franc;
                        string rappen;
                        // FormatBetrag receives the run position and count, the current reminder
                        // and the sum of due, fee and interest totals, and returns the amount part
                        // of the OCR line plus francs and rappen separately.
                        fieldOCR = _reminderHelper.FormatBetrag(_noOfRem, Reminders.Length, Reminders[lineNo], this._pkTotalDueAmount + _pkTotalFeeAmount + _pkTotalInterestAmount,
                                                                  out franc, out rappen);

                        this.reportProcessor.AddVariableFromString("Betrag.OCR", fieldOCR);
                        this.reportProcessor.AddVariableFromString("Betrag.Fr", franc);
                        this.reportProcessor.AddVariableFromString("Betrag.Rp", rappen);

                        esrRef = _reminderHelper.FormatESR(_nextFreeOpNr, _refNrToken, bank.Bankkonto, bankKtoNr, Reminders[lineNo]);
                        // The OCR line is assembled as amount part, reference, "+ ", account and
                        // '>' in that order.
                        this.reportProcessor.AddVariableFromString("Mahntool.OCR", fieldOCR + esrRef + "+ " + bankKtoNr + ">");
                        // Mahntool.ESR carries the reference as reformatted by ReformatESR, while
                        // the OCR line uses the unreformatted reference.
                        this.reportProcessor.AddVariableFromString("Mahntool.ESR", _reminderHelper.ReformatESR(esrRef));
                    }
                    else
                    {
                        // Without a bank every bank text is blank and this fixed account string is
                        // used for the OCR account, the reference and the OCR line.
                        string defaultKontoNr = "000000000";

                        this.reportProcessor.AddVariableFromString("Bank.Konto", "");
                        this.reportProcessor.AddVariableFromString("Bank.OCRKonto", defaultKontoNr + ">");
                        this.reportProcessor.AddVariableFromString("Bank.Beschreibung", "");
                        this.reportProcessor.AddVariableFromString("Bank.Name", "");
                        this.reportProcessor.AddVariableFromString("Bank.Ort", "");
                        this.reportProcessor.AddVariableFromString("Bank.QRIban", "");

                        string franc;
                        string rappen;
                        // This branch indexes the reminder by lineNo, like the bank branch above.
                        fieldOCR = _reminderHelper.FormatBetrag(_noOfRem, Reminders.Length, Reminders[lineNo], this._pkTotalDueAmount + _pkTotalFeeAmount + _pkTotalInterestAmount,
                                                                  out franc, out rappen);

                        this.reportProcessor.AddVariableFromString("Betrag.OCR", fieldOCR);
                        this.reportProcessor.AddVariableFromString("Betrag.Fr", franc);
                        this.reportProcessor.AddVariableFromString("Betrag.Rp", rappen);

                        esrRef = _reminderHelper.FormatESR(_nextFreeOpNr, _refNrToken, "", defaultKontoNr, Reminders[lineNo]);
                        this.reportProcessor.AddVariableFromString("Mahntool.OCR", fieldOCR + esrRef + "+ " + defaultKontoNr + ">");
                        this.reportProcessor.AddVariableFromString("Mahntool.ESR", _reminderHelper.ReformatESR(esrRef));
                    }

                    string qrCodeValue = String.Empty;
                    // esrRef stays empty only if neither branch ran, which cannot happen here, so
                    // the QR code receives the reference built above; without a debtor row it stays empty.
                    if (pkr != null)
                    {
                        qrCodeValue = QRCodeValueBuilder(esrRef, qrCodeValue);
                    }
                    this.reportProcessor.AddVariableFromString("Mahntool.QRCode", qrCodeValue);
                    this.reportProcessor.AddVariableFromString("Mahntool.MandateCurrency", MandantenWaehrung);
                    this.reportProcessor.AddVariableFromString("Mahntool.language", noteLang);

                    // The invariant format is cloned because the shared instance is read-only;
                    // with a space as group separator 1234.5 prints as "1 234.50".
                    NumberFormatInfo formatInfo = (NumberFormatInfo) CultureInfo.InvariantCulture.NumberFormat.Clone();
                    formatInfo.NumberGroupSeparator = " ";
                    formattedAmount = (_pkTotalDueAmount + _pkTotalFeeAmount + _pkTotalInterestAmount).ToString("#,0.00", formatInfo);
                    this.reportProcessor.AddVariableFromString("Betrag.Amount", formattedAmount);
                }
                else
                {
                    this.reportProcessor.AddVariableFromString("Mahntool.Firma", "");
                    this.reportProcessor.AddVariableFromString("Mahntool.Adresse_1", "");
                    this.reportProcessor.AddVariableFromString("Mahntool.Adresse_2", "");
                    this.reportProcessor.AddVariableFromString("Mahntool.Adresse_3", "");
                    this.reportProcessor.AddVariableFromString("Mahntool.PLZ", "");
                    this.reportProcessor.AddVariableFromString("Mahntool.Ort", "");
                    this.reportProcessor.AddVariableFromString("Mahntool.Postfach", "");
                    this.reportProcessor.AddVariableFromString("Mahntool.Sachbearbeiter", "");
                    this.reportProcessor.AddVariableFromString("Mahntool.Abteilung", "");
                    this.reportProcessor.AddVariableFromDateTime("Mahntool.Mahndatum", this._mahnDatum);
                    this.reportProcessor.AddVariableFromDateTime("Mahntool.StichDatum", this._stichDatum);

                    this.reportProcessor.AddVariableFromString("Mahntool.QRCode", "");
                    this.reportProcessor.AddVariableFromString("Mahntool.OCR", "");
                    this.reportProcessor.AddVariableFromString("Mahntool.ESR", "");

                    this.reportProcessor.AddVariableFromString("Text.Titel", "");
                    this.reportProcessor.AddVariableFromString("Text.Kopftext", "");
                    this.reportProcessor.AddVariableFromString("Text.Fusstext", "");
                    this.reportProcessor.AddVariableFromString("Text.Freitext", "");
                    this.reportProcessor.AddVariableFromString("Text.Einschreibentext", "");

                    this.reportProcessor.AddVariableFromString("Bank.Konto", "");
                    this.reportProcessor.AddVariableFromString("Bank.OCRKonto", "");
                    this.reportProcessor.AddVariableFromString("Bank.Beschreibung", "");
                    this.reportProcessor.AddVariableFromString("Bank.Name", "");
                    this.reportProcessor.AddVariableFromString("Bank.Ort", "");
                    this.reportProcessor.AddVariableFromString("Bank.QRIban", "");

                    this.reportProcessor.AddVariableFromString("Mahntool.QRCode", "");
                    this.reportProcessor.AddVariableFromString("Mahntool.MandateCurrency", MandantenWaehrung);
                    this.reportProcessor.AddVariableFromString("Mahntool.language", noteLang);
                }
            }
        }

        /// <summary>
        /// Appends the Swiss QR-bill payment fields to QRCodeValue, each followed by the "~d010"
        /// separator: header, IBAN, creditor in structured form ('S') from the office row, seven
        /// empty fields, amount, currency, debtor in structured form, reference type QRR with the
        /// reference, an empty message and the EPD trailer with empty fields.
        /// </summary>
        private string QRCodeValueBuilder(string referenceNr, string QRCodeValue)
        {
            // The caller invokes this only when pkr is set and vr.StellenRow is non-null, both of
            // which are read below without checks.
            QRCodeValue += "SPC";
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "0200";
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "1";
            QRCodeValue += "~d010"; // delimiter
            // Without a bank the IBAN field is left empty but still delimited, so the field
            // positions stay the same.
            QRCodeValue += bank != null ? bank.QRIban : string.Empty;
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "S";
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += vr.StellenRow.Firma;
            QRCodeValue += "~d010"; // delimiter
            // The creditor's first address line is split by SplitStreet into street name and house
            // number fields.
            QRCodeValue += SplitStreet(vr.StellenRow.Adresse_1, false);
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += SplitStreet(vr.StellenRow.Adresse_1, true);
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += vr.StellenRow.PLZ;
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += vr.StellenRow.Ort;
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "CH";
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "~d010"; // delimiter
            // The amount always has two decimals and a dot, e.g. 1234.5 becomes "1234.50".
            QRCodeValue += (_pkTotalDueAmount + _pkTotalFeeAmount + _pkTotalInterestAmount).ToString("F", CultureInfo.InvariantCulture);
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += MandantenWaehrung;
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "S";
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += pkr.Name;
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += SplitStreet(pkr.Street, false);
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += SplitStreet(pkr.Street, true);
            QRCodeValue += "~d010"; // delimiter
            // The debtor's City yields postal code and town as its first and second
            // space-separated words: "8000 Zürich" gives "8000" and "Zürich", and further words
            // are not used.
            QRCodeValue += SafeSplit(pkr.City, 0);
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += SafeSplit(pkr.City, 1);
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += pkr.Country;
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "QRR";
            QRCodeValue += "~d010"; // delimiter
            // The reference is the ReformatESR output with every space removed.
            QRCodeValue += _reminderHelper.ReformatESR(referenceNr).Replace(" ", String.Empty);
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "EPD";
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "~d010"; // delimiter
            QRCodeValue += "~d010"; // delimiter
            return QRCodeValue;
        }

        /// <summary>
        /// Registers the columns of the reminder at lineNo as report fields, skipping them when
        /// lineNo is out of range; OPDate is registered either way, with whatever value was last
        /// set.
        /// </summary>
        public void DefineFields(int lineNo)
        {
            if (lineNo < _reminders.Length)
            {
                this.reportProcessor.AddFieldsFromDataRow(_reminders[lineNo]);
            }

            this.reportProcessor.AddFieldFromDateTime("OPDate", this._OPDate);
        }

        /// <summary>
        /// Splits on single spaces and returns the word at index, or an empty string past the end;
        /// consecutive spaces make empty words, so "8000  Bern" has "" at index 1.
        /// </summary>
        private string SafeSplit(string text, int index)
        {
            string[] arr = text.Split(" ".ToCharArray());
            if (index < arr.Count())
            {
                return arr[index];
            }

            return string.Empty;
        }

        /// <summary>
        /// Splits at the first space followed by a digit: the part before is the street name, the
        /// rest the house number ("Rue du Lac 3", "Bahnhofstrasse 12 a"). Without such a space the
        /// whole text is the street name. A null text throws.
        /// </summary>
        private string SplitStreet(string text, bool houseNumber)
        {
            // The match index points at the space, so pos + 1 skips it: in "Rue du Lac 3" the
            // space is at 10, giving "Rue du Lac" and "3".
            Match number = Regex.Match(text, @" \d");
            int pos = number.Success ? number.Index : -1;
            if (pos < 0)
            {
                return houseNumber ? string.Empty : text;
            }

            return houseNumber ? text.Substring(pos + 1) : text.Substring(0, pos);
        }

        // Class datamembers
        private ListLabelReportProcessor reportProcessor;

        /// <summary>
        /// Handles placeholder filling, amount and reference formatting and the registered-mail
        /// note for every text and payment variable.
        /// </summary>
        private LLReminderHelper _reminderHelper;

        private MahnData _mahnData;
        /// <summary>
        /// Sorted array built by InitializeData; the line indexes used in DefineVariables and
        /// DefineFields refer to it.
        /// </summary>
        private MahnData.RemindersRow[] _reminders;
        private MahnData.StufenRow _stufenRow;
        
        private int _noOfRem;
        private int _currentPK;
        private string _currentOP;
        private DateTime _OPDate;
        private DateTime _mahnDatum;
        private DateTime _stichDatum;

        private uint _nextFreeOpNr;
        private string _refNrToken;
        private decimal _pkTotalDueAmount;
        private decimal _pkTotalFeeAmount;
        private decimal _pkTotalInterestAmount;
        private string _selectedLang;

        /// <summary>
        /// Rows resolved by the latest DefineVariables call and read afterwards by
        /// QRCodeValueBuilder; each call clears every one of them except tr.
        /// </summary>
        private MahnData.PKsRow pkr;
        private MahnData.VerfahrenRow vr;
        private MahnData.StufenRow sr;
        private MahnData.TexteRow tr;
        private MahnData.BankenRow bank;
    }
}
