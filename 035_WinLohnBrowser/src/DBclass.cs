/*
 * Loads the localized message table and gives the payroll browser access to its master data: it
 * opens the record files through the native ctree wrapper and fills one DataForm table per file.
 * Init is the entry point. It reads the message file, then Reload loads every table and the client
 * (Mandant) header, and last it opens the native handles used for keyed lookups of linked lists,
 * postal places, bank clearing numbers, system texts and options. Lookups on loaded tables use
 * DataTable-style Select filters. Lookups on native handles copy records through unmanaged buffers
 * that each method allocates and frees itself. Clean releases native handles once the data is no
 * longer needed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WinLohnBrowser
{
    /// <summary>
    /// Holds all open data sources as shared public state, so callers must run Init (or at least
    /// Reload) before any lookup method is used.
    /// </summary>
    public class DBclass
    {
        /// <summary>
        /// Four numeric status codes; nothing else in this class reads them.
        /// </summary>
        public enum FreigabeStatus : int
        {
            ok = 0,
            Fehler = 1,
            keineURL = 2,
            abgelaufen = 3,
        }

        // bit mask used in WL_OPTIONENRECSTRU aActive
        public enum ePersStatusBitMaske : int
        {
            AKTIV = (1 << 0),
            BEURLAUBT = (1 << 1),
            GESPERRT = (1 << 2),
            ARCHIVIERT = (1 << 3),

            ZWEITADRAUFLOHNBLA = (1 << 4),       // '900' Zweitadresse auf Lohnblätter ("Abweichende Adresse" in PERSONHAUPT) (WL_OPTION_ACTIVE_ZWEIT_ADR_AUF_LOHN_BLA)
            QST_AUFR = (1 << 5), // "Quellensteuer auf- bzw. abgerundet berechnen, d.h. ohne Rappen ('900' "Quellensteuer Rp.-Rundung" in PERSONHAUPT) (WL_OPTION_ACTIVE_Q_STEU_AUFRUNDEN)
            HAT_NETTO = (1 << 6),          // '4516' Person verfügt über Nettodaten ("Netto Daten" in PERSONHAUPT (WL_OPTION_ACTIVE_HAT_NETTODATEN)
            VORGABE = (1 << 16)          // (ISO_VERSION) ISO20022 2025 Vorgabe, Fixieren von Lohnwerte
        }


        // bit mask used in WL_OPTIONENRECSTRU aActive
        public enum eAuszahlungsartenBitMaske : int
        {
            /// <summary>
            /// Payment-type bits stored in the record's art column. GetAuszahlungsart tests only
            /// BANK, POST, NETTOBAR and BETRAGBAR, in that order, so the first bit it finds decides
            /// the result.
            /// </summary>
            BANK = (1 << 0),                                           // '900' Barauszahlung ("Bankzahlung" in PERSONHAUPT)
            POST = (1 << 1),                                           // '900' Barauszahlung ("Postzahlung" in PERSONHAUPT)
            NETTOBAR = (1 << 2),                                       // '900' Barauszahlung ("Barzahlung Nettolohn" in PERSONHAUPT)
            BETRAGBAR = (1 << 3),                                      // '900' Barauszahlung ("Barzahlung Betrag" in PERSONHAUPT)
            FIRMAKTO1 = (1 << 4),   // '900' Firmenkonto 1 ("Konto 1 der Firma" in PERSONHAUPT)
            FIRMAKTO2 = (1 << 5),   // '900' Firmenkonto 2 ("Konto 2 der Firma" in PERSONHAUPT)
            KEINESALAERZAHLUNG = (1 << 6),  // '900' Keine Salärauszahlung ("Keine Salärauszahlung" in PERSONHAUPT)
            FIRMAKTO3 = (1 << 7),   // '900' Firmenkonto 3 ("Konto 3 der Firma" in PERSONHAUPT)
            SALAERZAHLUNG = (1 << 8),  // '900' Salärauszahlung ("Ja" in PERSONHAUPT)
        }



        // Mandant
        public  CTStruct.MANDANTRECSTRU m_Mandant;
        /// <summary>
        /// Set from buchhaltungs_jahr by InitMandant; stays 0 if the client record cannot be read.
        /// </summary>
        public int m_ActualJear;
        /// <summary>
        /// Defaults to 1 and is overwritten only when the client record holds a nonzero last-booked
        /// value.
        /// </summary>
        public int m_VerbuchteMonate = 1;

        /// <summary>
        /// The full abrechnungs_datum as an integer; this field and the three parts below change
        /// only when that value is nonzero.
        /// </summary>
        public long m_AbrechDatum;
        public int m_AbrechTag;
        public int m_AbrechMonat;
        public int m_AbrechJahr;



        // Alle Handles zu allen Stammdaten
        public DataForm frm_Firma   = new DataForm();
        /// <summary>
        /// Filled by Reload through InitCtreeTable; a form whose file exists in neither directory
        /// keeps whatever data it already had.
        /// </summary>
        public DataForm frm_FirmaAdresse = new DataForm();
        public DataForm frm_Person  = new DataForm();
        public DataForm frm_Partner = new DataForm();
        public DataForm frm_Laender = new DataForm();
        public DataForm frm_Adressen = new DataForm();
        public DataForm frm_Verguetung = new DataForm();
        public DataForm frm_VerguetungDetails = new DataForm();
        public DataForm frm_Beguenstigter = new DataForm();
        public DataForm frm_Monat = new DataForm();
        public DataForm frm_Fibuwahl = new DataForm();
        public DataForm frm_Waehrung = new DataForm();
        public DataForm frm_KontoWaehrung = new DataForm();
        public DataForm frm_FirmaTexte = new DataForm();
        public DataForm frm_PersZus = new DataForm();
        public DataForm frm_PersTel = new DataForm();
        public DataForm frm_PersLohncode = new DataForm();
        public DataForm frm_PersAPL = new DataForm();
        public DataForm frm_Arbeitsplatz = new DataForm();

        /// <summary>
        /// Native handles stay IntPtr.Zero until Init runs, and also when CreateFileHandle finds
        /// none of its files.
        /// </summary>
        public IntPtr LLDataHandle = IntPtr.Zero;
        public IntPtr PlzOrtDataHandle = IntPtr.Zero;
        public IntPtr ClearingDataHandle = IntPtr.Zero;
        public IntPtr SystemTexteDataHandle = IntPtr.Zero;
        public IntPtr OptDataHandle = IntPtr.Zero;



        /// <summary>
        /// Each entry has the form number;severity;text with an optional fourth field, as
        /// GetMessage and GetTextMsg expect.
        /// </summary>
        public List<String> m_Messages = new List<String>();
        /// <summary>
        /// Starts with a backslash because it is appended directly to Application.StartupPath, not
        /// joined with Path.Combine.
        /// </summary>
        public string MessagesFileName = "\\ISO20022.msg";

        /// <summary>
        /// Set by Reload and read by InitCtreeTable to show progress; they keep their values until
        /// the next Reload.
        /// </summary>
        public TextBox m_TextB = null;
        public ProgressBar m_ProgBar = null;

        /// <summary>
        /// Default maximum variable record length passed to FileDesc for most tables.
        /// </summary>
        private const int MAX_RECORD_LEN = 8000;

        /// <summary>
        /// Rebuilds m_Messages from the file next to the executable. If the file is missing, an
        /// error box is shown and the list stays empty.
        /// </summary>
        public  void loadMessageFile()
        {
            m_Messages.Clear();
            if (!File.Exists(Application.StartupPath + @MessagesFileName))
            {
                MessageBox.Show("Message File:" + Application.StartupPath + @MessagesFileName + " does not exist",
                    "loadMessageFile", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            StreamReader MessageFile = new StreamReader(Application.StartupPath + @MessagesFileName);
            string rec;
            while ((rec = MessageFile.ReadLine()) != null)
            {
                // The two-character prefix is the language code plus ';', so this only matches a
                // one-character code. Taking Substring(2) leaves number;severity;text.
                if (rec.Length > 2 && rec.Substring(0, 2).Equals(Program.m_Language + ";"))
                {
                    m_Messages.Add(rec.Substring(2));
                }
                // X lines hold every language in one record: field 1 is the number, field 2 the
                // severity, field 3 the default text and field 4 the French text. Such a line
                // needs at least four fields.
                if (rec.Length > 2 && rec.Substring(0, 2).Equals("X;"))
                {
                    char[] d = { ';' };
                    string[] r = rec.Split(d);
                    // French text is used only when the language is F and field 4 exists and is
                    // not empty; otherwise field 3 is used.
                    if (Program.m_Language.Equals("F") && r.Length > 4 && r[4] != "")
                    {
                        m_Messages.Add(r[1] + ";" + r[2] + ";" + r[4]);
                    }
                    else
                    {
                        m_Messages.Add(r[1] + ";" + r[2] + ";" + r[3]);
                    }

                }
            }
            MessageFile.Close();
        }
        /// <summary>
        /// Replaces each placeholder [i] with parameters[i]. For example, "[0] of [1]" with "3","7"
        /// gives "3 of 7". The brackets are part of the match, so "[1]" never touches "[10]".
        /// </summary>
        public string MergeParameters(string msg, params string[] parameters)
        {
            if (parameters == null)
                return msg;
            for (int i = 0; i < parameters.Length; i++)
            {
                msg = msg.Replace("[" + i.ToString() + "]", parameters[i]);
            }
            return msg;
        }

        /// <summary>
        /// Convenience overload for callers that do not need the severity.
        /// </summary>
        public string GetMessage(int number, params string[] parameters)
        {
            string s = "";
            return GetMessage(number, ref s, parameters);
        }

        /// <summary>
        /// Returns the first entry whose number matches, so a duplicate number found later in the
        /// list is never used. Each entry's first field must parse as an integer, because
        /// Convert.ToInt32 throws on anything else.
        /// </summary>
        public string GetMessage(int number, ref string sev, params string[] parameters)
        {
            string sMsg = "";
            foreach (String m in m_Messages)
            {
                char[] d = { ';' };
                string[] t = m.Split(d);
                if (number == Convert.ToInt32(t[0]))
                {
                    // Passes the severity field back to the caller.
                    sev = t[1];
                    sMsg = MergeParameters(t[2], parameters);
                    if (t.Length > 3)
                    {
                        // An optional fourth field is appended after a colon.
                        sMsg = sMsg + ":" + t[3];
                    }
                    return sMsg;
                }
            }
            // Meldung nicht in der Tabelle nachfragen General Meldungen!
            sMsg = "Unbekannte Fehlermeldung ";
            // Fallback text: the fixed prefix followed by each parameter with a leading space;
            // severity "-1" marks that no entry was found.
            for (int i = 0; parameters != null && i < parameters.Length; i++)
            {
                sMsg = sMsg + " " + parameters[i];
            }
            sev = "-1";
            return sMsg;
        }

        /// <summary>
        /// Like GetMessage, but skips entries with fewer than three fields, turns each [n] into a
        /// newline and returns DefMsg when nothing matches.
        /// </summary>
        public string GetTextMsg(int number, string DefMsg, string par = null)
        {
            string sMsg = "";
            foreach (String m in m_Messages)
            {
                char[] d = { ';' };
                string[] t = m.Split(d);
                if (number == Convert.ToInt32(t[0]) && t.Length > 2)
                {
                    sMsg = t[2].Replace("[n]", "\n");
                    if (par != null)
                    {
                        // par is one ';'-separated string, so "a;b" fills [0] with a and [1] with
                        // b.
                        string[] temp = par.Split(d);
                        sMsg = MergeParameters(sMsg, temp);
                    }
                    return sMsg;
                }
            }
            return DefMsg;
        }

        /// <summary>
        /// The result is always Directory combined with oldName.
        /// </summary>
        public string createFullName(string Directory, string newName, string oldName)
        {

            return Path.Combine(Directory, oldName);
        }

        /// <summary>
        /// Order matters: messages first, so later texts can be looked up; then Reload, which also
        /// reads the client record; then the native handles.
        /// </summary>
        public void Init()
        {

            loadMessageFile();
            Reload();
            string p1 = string.Empty;
            string p2 = string.Empty;
            // The linked-list file is opened from the client directory only; an empty second name
            // means there is no shared fallback.
            p1 = createFullName(Program.m_MandantDir, "LinkedList", "pl_link0.dat");
            p2 = string.Empty;
            LLDataHandle = CreateFileHandle(p1, p2);

            p1 = createFullName(Program.m_MandantDir, "VerzPLZ_Ort", "pl_PlzOrt.dat");
            // For the next three files, the shared common directory is passed as a second
            // candidate next to the client directory.
            p2 = createFullName(Program.m_CommonDir, "VerzPLZ_Ort", "pl_PlzOrt.dat");
            PlzOrtDataHandle = CreateFileHandle(p1, p2);

            p1 = createFullName(Program.m_MandantDir, "VerzBankClearNum", "pl_clear.dat");
            p2 = createFullName(Program.m_CommonDir, "VerzBankClearNum", "pl_clear.dat");
            ClearingDataHandle = CreateFileHandle(p1, p2);

            p1 = createFullName(Program.m_MandantDir, "DefSysListTxt", "pl_SLTxt.dat");
            p2 = createFullName(Program.m_CommonDir, "DefSysListTxt", "pl_SLTxt.dat");
            SystemTexteDataHandle = CreateFileHandle(p1, p2);

            // The options file, like the linked list, has no common-directory fallback; PutOpt and
            // GetOpt depend on this handle.
            p1 = createFullName(Program.m_MandantDir, "DefOpt", "pl_Opt01.dat");
            p2 = string.Empty;
            OptDataHandle = CreateFileHandle(p1, p2);


        }

        /// <summary>
        /// Fills m_Mandant from the native client record. It returns false, leaving the fields
        /// unchanged, if the native call throws or reports failure.
        /// </summary>
        public bool InitMandant()
        {
            IntPtr p = IntPtr.Zero;
            // The buffer is sized to the managed layout of MANDANTRECSTRU so the native side can
            // write the whole record into it.
            p = Marshal.AllocCoTaskMem(Marshal.SizeOf(m_Mandant));
            bool res = false;

            try
            {
                res = ctree.WL_GetMandant(Program.m_MandantDir, p);
            }
            catch (Exception)
            {

                return false;
            }


            if (!res)
                return false;

            m_Mandant = (CTStruct.MANDANTRECSTRU)Marshal.PtrToStructure(p, typeof(CTStruct.MANDANTRECSTRU));
            m_ActualJear = m_Mandant.buchhaltungs_jahr;
            // Converted to text so fixed character positions can be sliced; characters 5–6 are
            // read as the month, e.g. digits 07 there give 7.
            string v = (m_Mandant.jahr_letztermonat_verbuch_am).ToString();
            if (!v.Equals("0"))
                m_VerbuchteMonate = Convert.ToInt32(v.Substring(4, 2));
            // The billing date is read as yyyymmdd, so a nonzero value must have at least eight
            // digits or Substring throws.
            v = (m_Mandant.abrechnungs_datum).ToString();
            if (!v.Equals("0"))
            {
                m_AbrechDatum = Convert.ToInt32(v);
                m_AbrechJahr = Convert.ToInt32(v.Substring(0, 4));
                m_AbrechMonat = Convert.ToInt32(v.Substring(4, 2));
                m_AbrechTag = Convert.ToInt32(v.Substring(6, 2));
            }
            return res;
        }





        /// <summary>
        /// Marshals the current m_Mandant into an unmanaged buffer and hands it to
        /// WL_ReWriteMandant. The native return value is not examined, and the method reports true
        /// in all cases.
        /// </summary>
        public bool ReWriteMandant()
        {
            IntPtr p = IntPtr.Zero;
            p = Marshal.AllocCoTaskMem(Marshal.SizeOf(m_Mandant));
            Marshal.StructureToPtr(m_Mandant, p, false);
            ctree.WL_ReWriteMandant(Program.m_MandantDir, p);
            return true;
        }

        #region Init all data files
        /// <summary>
        /// Loads every master-data table in a fixed order and then re-reads the client record. The
        /// optional text box and progress bar receive one update per table.
        /// </summary>
        public void Reload(TextBox TextB = null, ProgressBar ProgBar = null)
        {
            m_TextB = TextB;
            m_ProgBar = ProgBar;
            if (m_ProgBar != null)
            {
                // The bar is reset here; each InitCtreeTable call then performs one step.
                m_ProgBar.Maximum = 9;
                m_ProgBar.Step = 1;
                m_ProgBar.Value = 0;
            }
            InitCtreeTable(frm_Firma, "FirmaHaupt", "pl_F0000.dat", typeof(CTStruct.FIRMARECSTRU), FileDesc.EVariableRecType.None, MAX_RECORD_LEN);
            // Tables of type String carry a free-text part after the fixed structure; 80 or
            // MAX_RECORD_LEN is the variable length allowed for each.
            InitCtreeTable(frm_FirmaAdresse, "FirmaAnschrift", "pl_F0003.dat", typeof(CTStruct.tagMINRECSTRU), FileDesc.EVariableRecType.String, MAX_RECORD_LEN);

            InitCtreeTable(frm_Person, "PersHaupt", "pl_00000.dat", typeof(CTStruct.WL_RECSTRU), FileDesc.EVariableRecType.None, MAX_RECORD_LEN);
            InitCtreeTable(frm_Partner, "PersPartner", "pl_00001.dat", typeof(CTStruct.PARTNERNAMERECSTRU), FileDesc.EVariableRecType.None, MAX_RECORD_LEN);
            InitCtreeTable(frm_Laender, "VerzLaender", "pl_iso3166.dat", typeof(CTStruct.ISO_LAENDER_RECSTRU), FileDesc.EVariableRecType.None, MAX_RECORD_LEN);
            InitCtreeTable(frm_Adressen, "PersAdresse", "pl_00002.dat", typeof(CTStruct.ADRESSRECSTRU), FileDesc.EVariableRecType.String, 80);
            InitCtreeTable(frm_Verguetung, "PersVerguet", "pl_00019.dat", typeof(CTStruct.VERGUETRECSTRU), FileDesc.EVariableRecType.None, MAX_RECORD_LEN);
            InitCtreeTable(frm_VerguetungDetails, "PersVerguetDet", "pl_00036.dat", typeof(CTStruct.VERGUETDETAILSRECSTRU), FileDesc.EVariableRecType.None, MAX_RECORD_LEN);
            InitCtreeTable(frm_Beguenstigter, "PersBeguenst", "pl_00020.dat", typeof(CTStruct.BEGUENSTRECSTRU), FileDesc.EVariableRecType.None, MAX_RECORD_LEN);
            InitCtreeTable(frm_Monat, "MonatHaupt", "pl_M0000.dat", typeof(CTStruct.MONATRECSTRU), FileDesc.EVariableRecType.None, MAX_RECORD_LEN);
            InitCtreeTable(frm_Fibuwahl, "Fibuwahl", "pl_Fibu1.dat", typeof(CTStruct.FIBUWAHLRECSTRU), FileDesc.EVariableRecType.String, 80);
            InitCtreeTable(frm_Waehrung, "VerzWaehrung", "pl_D0005.dat", typeof(CTStruct.tagMINRECSTRU), FileDesc.EVariableRecType.String, 80);

            InitCtreeTable(frm_KontoWaehrung, "DefWKto", "pl_W0001.dat", typeof(CTStruct.WAEHRUNGENRECSTRU), FileDesc.EVariableRecType.None, MAX_RECORD_LEN);
            InitCtreeTable(frm_FirmaTexte, "FirmaPers", "pl_F0001.dat", typeof(CTStruct.tagMINRECSTRU), FileDesc.EVariableRecType.String, MAX_RECORD_LEN);

            InitCtreeTable(frm_PersZus, "PersHauptZus", "pl_perszusatz.dat", typeof(CTStruct.PERS_ZUSATZDATEN_RECSTRU), FileDesc.EVariableRecType.None, MAX_RECORD_LEN);
            InitCtreeTable(frm_PersTel, "PersTelefon", "pl_00004.dat", typeof(CTStruct.TELRECSTRU), FileDesc.EVariableRecType.String, 80);
            InitCtreeTable(frm_PersLohncode, "PersLohncode", "pl_lohncoderec2.dat", typeof(CTStruct.LOHNCODERECSTRU2), FileDesc.EVariableRecType.None, MAX_RECORD_LEN);
            InitCtreeTable(frm_PersAPL, "PersArbeitsplatz", "pl_persApl.dat", typeof(CTStruct.APL_REC), FileDesc.EVariableRecType.None, MAX_RECORD_LEN);
            InitCtreeTable(frm_Arbeitsplatz, "Arbeitsplatz", "pl_FirmaAPL.dat", typeof(CTStruct.ARBEITSPLATZ_RECSTRU), FileDesc.EVariableRecType.None, MAX_RECORD_LEN);
            // Notwendige Header-Daten für ISO20022
            InitMandant();
        }

        /// <summary>
        /// Releases the four native handles opened for linked lists, postal places, clearing
        /// numbers and system texts.
        /// </summary>
        public void Clean()
        {
            ctree.WL_ReleaseHandle(LLDataHandle);
            ctree.WL_ReleaseHandle(PlzOrtDataHandle);
            ctree.WL_ReleaseHandle(ClearingDataHandle);
            ctree.WL_ReleaseHandle(SystemTexteDataHandle);
        }
        #endregion



        #region Hilfsfunktionen Selektieren

        /// <summary>
        /// Expects a yyyymmdd string, and "0" means no date. A day part of 00 or less is read as
        /// the last day of the month before: the first of the month is parsed and then one day is
        /// subtracted.
        /// </summary>
        public DateTime GetDatefromInt(string sDate)
        {
            if (sDate == "0") return DateTime.MinValue;
            if (Convert.ToInt16(sDate.Substring(6, 2)) <= 0)
            {
                DateTime d = DateTime.Parse(sDate.Substring(0, 4) + @"-" + sDate.Substring(4, 2) + "-01");
                d = d.AddDays(-1);
                return d;
            }
            else
                return DateTime.Parse(sDate.Substring(0, 4) + @"-" + sDate.Substring(4, 2) + "-" + sDate.Substring(6, 2));
        }

        /// <summary>
        /// Gets the LINKEDLISTRECSTRU with givent key. Returns false if
        /// no record is found.
        /// </summary>
        /// <param name="LL"></param>
        /// <returns></returns>
        public bool GetLL(int key, ref CTStruct.tagLINKEDLISTRECSTRU LL)
        {
            // Reads one linked-list record by an Int32 key through index 1; a native result of 0
            // means the record was found.
            Type t = typeof(CTStruct.tagLINKEDLISTRECSTRU);
            int length = Marshal.SizeOf(t);
            IntPtr p = IntPtr.Zero;
            IntPtr k = IntPtr.Zero;

            p = Marshal.AllocCoTaskMem(length);
            // The key buffer holds the Int32 key at offset 0. Both buffers are freed on the
            // success path and the failure path alike.
            k = Marshal.AllocCoTaskMem(10);
            Marshal.WriteInt32(k, 0, key);

            if (ctree.WL_GetRecord(LLDataHandle, 1, k, p) == 0)
            {
                LL = (CTStruct.tagLINKEDLISTRECSTRU)Marshal.PtrToStructure(p, t);
                Marshal.FreeCoTaskMem(p);
                Marshal.FreeCoTaskMem(k);
                return true;
            }
            Marshal.FreeCoTaskMem(k);
            Marshal.FreeCoTaskMem(p);
            return false;
        }

        // Returns Company address or "unknown if nothing is found. finds only 1
        public string getFirmaAdresse()
        {
            DataRow[] row = frm_Firma.m_dt.Select();
            string key = row[0]["k_namestrasse"].ToString();
            string fKey = "key ='" + key + "'";
            row = null;
            row = frm_FirmaAdresse.m_dt.Select(fKey);
            if (row != null && row.Length != 0)
            {
                return row[0]["_Variable Data_"].ToString();
            }
            return "unknown";
        }


        /// <summary>
        /// Looks up a system text by Int32 key on index 2. The buffer gets 80 extra bytes for the
        /// variable text that follows the fixed structure.
        /// </summary>
        public string GetSysText(int key)
        {
            Type t = typeof(CTStruct.SYSLISTTEXTRECSTRU);
            int length = Marshal.SizeOf(t);
            IntPtr p = IntPtr.Zero;
            IntPtr k = IntPtr.Zero;

            p = Marshal.AllocCoTaskMem(length + 80);
            k = Marshal.AllocCoTaskMem(4);
            Marshal.WriteInt32(k, 0, key);

            if (ctree.WL_GetRecord(SystemTexteDataHandle, 2, k, p) == 0)
            {
                Int32 Vlen;
                // Once the record is found, its real length is queried and the whole variable
                // record is reread into the same buffer.
                Vlen = ctree.WL_VRecordLength(SystemTexteDataHandle);
                ctree.WL_ReReadVRecord(SystemTexteDataHandle, p, Vlen);
                CTStruct.SYSLISTTEXTRECSTRU tt;
                tt = (CTStruct.SYSLISTTEXTRECSTRU)Marshal.PtrToStructure(p, t);
                string sysText;
                // The text starts right after the fixed structure. One byte is left off for the
                // terminator: for a 12-byte structure and Vlen 30 that is 17 characters.
                sysText = Marshal.PtrToStringAnsi((IntPtr)(p.ToInt64() + length), Vlen - length - 1);
                Marshal.FreeCoTaskMem(k);
                Marshal.FreeCoTaskMem(p);
                return sysText;
            }
            Marshal.FreeCoTaskMem(k);
            Marshal.FreeCoTaskMem(p);
            // When the key is not found, a readable placeholder is returned in place of an error.
            return "SysText[" + key + "] not found";
        }

        /// <summary>
        /// Same variable-record pattern as GetSysText, on the postal-place handle and index 1. On a
        /// miss, ort is empty and plzOrt is a default structure.
        /// </summary>
        public bool GetPlzOrt(int key, out string ort, out CTStruct.PLZORTRECSTRU plzOrt)
        {
            ort = string.Empty;
            plzOrt = new CTStruct.PLZORTRECSTRU();
            Type t = typeof(CTStruct.PLZORTRECSTRU);
            int length = Marshal.SizeOf(t);
            IntPtr p = IntPtr.Zero;
            IntPtr k = IntPtr.Zero;

            p = Marshal.AllocCoTaskMem(length + 80);
            k = Marshal.AllocCoTaskMem(4);
            Marshal.WriteInt32(k, 0, key);

            if (ctree.WL_GetRecord(PlzOrtDataHandle, 1, k, p) == 0)
            {
                Int32 Vlen;
                Vlen = ctree.WL_VRecordLength(PlzOrtDataHandle);
                ctree.WL_ReReadVRecord(PlzOrtDataHandle, p, Vlen);
                plzOrt = (CTStruct.PLZORTRECSTRU)Marshal.PtrToStructure(p, t);
                Int64 i = p.ToInt64();
                ort = Marshal.PtrToStringAnsi((IntPtr)(i + length), Vlen - length - 1);
                // The place name is trimmed because the stored text may be padded.
                ort = ort.Trim();
                Marshal.FreeCoTaskMem(k);
                Marshal.FreeCoTaskMem(p);
                return true;
            }
            Marshal.FreeCoTaskMem(k);
            Marshal.FreeCoTaskMem(p);
            return false;
        }

        // Gets the Bank Record
        public bool GetVergütung(int targetKey, out DataRow verguet, out DataRow Details)
        {
            DataRow[] verguetRow = null;
            DataRow[] vergDetailsRow = null;
            verguet = null;
            Details = null;

            DataRow[] benefRow = null;

            if (targetKey > 0)
            {
                // The filter compares the key column with the number written as a quoted string.
                string fKey = "key ='" + targetKey.ToString() + "'";
                verguetRow = frm_Verguetung.m_dt.Select(fKey);
                vergDetailsRow = frm_VerguetungDetails.m_dt.Select(fKey);
                fKey = "k_verguet ='" + targetKey.ToString() + "'";
                benefRow = frm_Beguenstigter.m_dt.Select(fKey);
                if (verguetRow != null && verguetRow.Length != 0)
                {
                    verguet = verguetRow[0];
                }
                if (vergDetailsRow != null && vergDetailsRow.Length != 0)
                {
                    Details = vergDetailsRow[0];
                }
                return true;
            }
            return false;
        }

        // Gets the Auszahlungsart  1=Bank 2=Post 0=Barauszahlung -1=unknown
        public int GetAuszahlungsart(DataRow verguet, DataRow details, out string Konto)
        {
            Konto = "?";
            if (verguet != null)
            {
                int art = Convert.ToInt32(verguet["art"].ToString());

                // Auszahlungsart Bank (1)
                if ((art & (int)eAuszahlungsartenBitMaske.BANK) > 0)
                {
                    if (details != null)
                        Konto = GetTextMsg(21102, "Bank") + ": " + details["iban_nr"].ToString();
                    else
                        Konto = GetTextMsg(21102, "Bank") + GetTextMsg(10005, " fehlende IBAN-Nummer!");
                    return (int)eAuszahlungsartenBitMaske.BANK;
                }
                // Auszahlungsart Post (2)
                if ((art & (int)eAuszahlungsartenBitMaske.POST) > 0)
                {
                    if (details != null)
                        Konto = GetTextMsg(21103, "Post") + ": " + details["iban_nr"].ToString();
                    else
                        Konto = GetTextMsg(21103, "Post") + GetTextMsg(10005, " fehlende IBAN-Nummer!");
                    return (int)eAuszahlungsartenBitMaske.POST;
                }

                // Auszahlungsart Barauszahlung (0)
                if ((art & (int)eAuszahlungsartenBitMaske.NETTOBAR) > 0)
                {
                    Konto = GetTextMsg(21101, "Barauszahlung") + ":";
                    return 0;
                }
                if ((art & (int)eAuszahlungsartenBitMaske.BETRAGBAR) > 0)
                {
                    Konto = GetTextMsg(21101, "Barauszahlung") + ":";
                    return 0;
                }
            }
            return -1;
        }

        /// <summary>
        /// Reads k_ort from the first company row and resolves it through GetPlzOrt; ort starts as
        /// "???" but GetPlzOrt overwrites it.
        /// </summary>
        public bool GetFirmaOrt(out string ort, out CTStruct.PLZORTRECSTRU plzOrt)
        {
            DataRow[] row = frm_Firma.m_dt.Select();
            plzOrt = new CTStruct.PLZORTRECSTRU();
            ort = "???";
            if (row == null) return false;
            return GetPlzOrt(Convert.ToInt32(row[0]["k_ort"].ToString()), out ort, out plzOrt);
        }

        /// <summary>
        /// Maps an account key to its currency key and then to the rate. An unknown account gives
        /// rate 0, factor 1 and the name "CHF", and returns false.
        /// </summary>
        public Boolean GetWaehrung(string konto, out decimal kurs, out decimal faktor, out string bezeichnung)
        {
            DataRow[] row;
            row = frm_KontoWaehrung.m_dt.Select("key = '" + konto + "'");
            if (row.Length != 0)
                return (GetKurs(row[0]["k_waehrung"].ToString(), out kurs, out faktor, out bezeichnung));

            kurs = 0;
            faktor = 1;
            bezeichnung = "CHF";
            return false;
        }

        /// <summary>
        /// Reads the currency's tab-separated free text. Field 0 is the name and field 9 the
        /// factor; the rate comes from field 2 with its validity range in fields 3 and 4.
        /// </summary>
        public Boolean GetKurs(string key, out decimal kurs, out decimal faktor, out string bezeichnung)
        {
            DataRow[] row;


            row = frm_Waehrung.m_dt.Select("key = '" + key + "'");
            if (row.Length != 0)
            {
                char[] d = { '\t' };
                string[] t = row[0]["_Variable Data_"].ToString().Split(d);
                Int32 von, bis;
                // A rate of 0 in field 2 makes the code use the second rate in field 5, with its
                // range in fields 6 and 7.
                if (Convert.ToDecimal(t[2]) == 0)
                {
                    von = Convert.ToInt32(t[6]);
                    bis = Convert.ToInt32(t[7]);
                    kurs = Convert.ToDecimal(t[5]);
                }
                else
                {
                    von = Convert.ToInt32(t[3]);
                    bis = Convert.ToInt32(t[4]);
                    kurs = Convert.ToDecimal(t[2]);
                }
                // If the client's valuta date lies outside the chosen range, the rate becomes 0,
                // but the method still returns true with the name and factor set.
                if (von > m_Mandant.valuta_datum | bis < m_Mandant.valuta_datum)
                    kurs = 0;
                bezeichnung = t[0];
                faktor = Convert.ToInt32(t[9]);
                return true;
            }

            kurs = 0;
            faktor = 1;
            bezeichnung = "CHF";
            return false;
        }

        /// <summary>
        /// The lead currency is the currency record with key "1"; without it, "CHF" is returned.
        /// </summary>
        public string getLeitWaehrung()
        {
            string bezeichnung;
            decimal kurs;
            decimal faktor;
            if (GetKurs("1", out kurs, out faktor, out bezeichnung))
                return bezeichnung;

            return "CHF";

        }

        /// <summary>
        /// Looks up company account 1, 2 or 3 through the matching k_konto column of the first
        /// company row. Any other number gives "".
        /// </summary>
        public string GetFirmaKonto(int kto, out int clearing)
        {
            string Konto = "";
            clearing = 0;
            DataRow[] row = frm_Firma.m_dt.Select();
            if (row == null) return null;
            switch (kto)
            {
                case 1:

                    // Succeeds only for bank or post accounts, because cash (0) and unknown (-1)
                    // fail the > 0 test and fall through to "".
                    if (GetVergütung(Convert.ToInt32(row[0]["k_konto1"].ToString()), out DataRow verguetung, out DataRow details) &&
                        GetAuszahlungsart(verguetung, details, out Konto) > 0)
                    {
                        // The clearing key is taken from the payment row, and only when a details
                        // row was found.
                        if (details != null)
                            clearing = Convert.ToInt32(verguetung["k_clearing"].ToString());
                        // The account number is used as a prefix, e.g. "1-" followed by the text
                        // built by GetAuszahlungsart.
                        return "1-" + Konto;
                    }
                    break;
                case 2:
                    if (GetVergütung(Convert.ToInt32(row[0]["k_konto2"].ToString()), out verguetung, out details) &&
                        GetAuszahlungsart(verguetung, details, out Konto) > 0)
                    {
                        if (details != null)
                            clearing = Convert.ToInt32(verguetung["k_clearing"].ToString());
                        return "2-" + Konto;
                    }
                    break;

                case 3:
                    if (GetVergütung(Convert.ToInt32(row[0]["k_konto3"].ToString()), out verguetung, out details) &&
                        GetAuszahlungsart(verguetung, details, out Konto) > 0)
                    {
                        if (details != null)
                            clearing = Convert.ToInt32(verguetung["k_clearing"].ToString());
                        return "3-" + Konto;
                    }
                    break;

            }
            return "";

        }

        /// <summary>
        /// Resolves a clearing key to the bank name and clearing number, then the bank's place. It
        /// returns true once the bank is found, even when the place lookup fails and postcode and
        /// place stay empty.
        /// </summary>
        public bool GetBankdaten(int clearingKey, out string bankName, out string clearingNr, out string bankPlz, out string bankOrt)
        {
            bankName = string.Empty;
            clearingNr = string.Empty;
            bankPlz = string.Empty;
            bankOrt = string.Empty;
            if (GetClearing(clearingKey, out CTStruct.BANKENVERZRECSTRU bank))
            {
                clearingNr = bank.clearingnr;
                bankName = bank.bankname;
                int k = Convert.ToInt32(bank.k_bankort.ToString());

                if (GetPlzOrt(k, out string ort, out CTStruct.PLZORTRECSTRU plzOrt))
                {
                    bankPlz = plzOrt.plz;
                    bankOrt = ort;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// String-key variant: searches index 2 through WL_GetRecord1, with no key buffer, and
        /// returns the variable text after the structure as strasse.
        /// </summary>
        public bool GetClearing(string key, out CTStruct.BANKENVERZRECSTRU bank, out string strasse)
        {
            bank = new CTStruct.BANKENVERZRECSTRU();
            strasse = "";
            Type t = typeof(CTStruct.BANKENVERZRECSTRU);
            int length = Marshal.SizeOf(t);
            IntPtr p = IntPtr.Zero;
            p = Marshal.AllocCoTaskMem(length + 80); // nix messen

            if (ctree.WL_GetRecord1(ClearingDataHandle, 2, key, p) == 0)
            {
                Int32 Vlen;
                Vlen = ctree.WL_VRecordLength(ClearingDataHandle);
                ctree.WL_ReReadVRecord(ClearingDataHandle, p, Vlen);
                bank = (CTStruct.BANKENVERZRECSTRU)Marshal.PtrToStructure(p, t);
                Int64 i = p.ToInt64();
                strasse = Marshal.PtrToStringAnsi((IntPtr)(i + length), Vlen - length - 1);


                // Only the part before the first underscore is kept as the clearing number, e.g.
                // "1234_2" becomes "1234".
                string[] cc = bank.clearingnr.Split("_".ToCharArray());
                bank.clearingnr = cc[0];
                Marshal.FreeCoTaskMem(p);
                return true;
            }
            Marshal.FreeCoTaskMem(p);
            return false;
        }

        // Gets the Bank Record
        public bool GetClearing(int key, out CTStruct.BANKENVERZRECSTRU bank)
        {
            string strasse = "";
            return GetClearing(key, out bank, out strasse);
        }

        // Gets the Bank Record
        public bool GetClearing(int key, out CTStruct.BANKENVERZRECSTRU bank, out string strasse)
        {
            bank = new CTStruct.BANKENVERZRECSTRU();
            Type t = typeof(CTStruct.BANKENVERZRECSTRU);
            int length = Marshal.SizeOf(t);
            IntPtr p = IntPtr.Zero;
            IntPtr k = IntPtr.Zero;
            p = Marshal.AllocCoTaskMem(length + 80); // nix messen
            k = Marshal.AllocCoTaskMem(4);
            Marshal.WriteInt32(k, 0, key);

            if (ctree.WL_GetRecord(ClearingDataHandle, 1, k, p) == 0)
            {
                Int32 Vlen;
                Vlen = ctree.WL_VRecordLength(ClearingDataHandle);
                ctree.WL_ReReadVRecord(ClearingDataHandle, p, Vlen);
                bank = (CTStruct.BANKENVERZRECSTRU)Marshal.PtrToStructure(p, t);
                Int64 i = p.ToInt64();
                strasse = Marshal.PtrToStringAnsi((IntPtr)(i + length), Vlen - length - 1);


                string[] cc = bank.clearingnr.Split("_".ToCharArray());
                bank.clearingnr = cc[0];
                Marshal.FreeCoTaskMem(k);
                Marshal.FreeCoTaskMem(p);
                return true;
            }
            Marshal.FreeCoTaskMem(k);
            Marshal.FreeCoTaskMem(p);
            strasse = "";
            return false;
        }

        /// <summary>
        /// Returns the free-text part of the matching address row with all NUL characters removed,
        /// since the stored text can contain them.
        /// </summary>
        public bool GetAddress(int key, out string adresse)
        {
            adresse = string.Empty;
            string fKey = "key ='" + key.ToString() + "'";
            DataRow[] Arow = frm_Adressen.m_dt.Select(fKey);
            if (Arow != null && Arow.Length != 0)
            {
                DataRow o = Arow[0];
                adresse = o["_Variable Data_"].ToString();
                adresse = adresse.Replace("\0", "");
                return true;
            }
            return false;
        }
        #endregion
        #region Optionen


        /// <summary>
        /// Writes an options record: an existing record with the same key is rewritten, otherwise a
        /// new one is added. It returns true when the native write returns 0.
        /// </summary>
        public bool PutOpt(CTStruct.OPTIONENRECSTRU Opt)
        {
            int i;

            Int32 key = (Int32)Opt.key;

            Int32 Klen = Marshal.SizeOf(typeof(CTStruct.OPTIONENRECSTRU));
            IntPtr p = IntPtr.Zero;
            IntPtr k = IntPtr.Zero;
            p = Marshal.AllocCoTaskMem(Klen);
            k = Marshal.AllocCoTaskMem(10);
            // The search key is 6 bytes: the Int32 key at offset 0 followed by an Int16 zero at
            // offset 4. GetOpt builds its key the same way.
            Marshal.WriteInt32(k, 0, key);
            Marshal.WriteInt16(k, 4, 0);
            if (ctree.WL_GetRecord(OptDataHandle, 1, k, p) == 0)
            {
                // The lookup filled p with the stored record, so the new values are marshalled
                // over it before the rewrite.
                Marshal.StructureToPtr(Opt, p, false);
                i = ctree.WL_ReWriteRecord(OptDataHandle, p);
                Marshal.FreeCoTaskMem(p);
                Marshal.FreeCoTaskMem(k);
                return i == 0;
            }
            else
            {
                Marshal.StructureToPtr(Opt, p, false);
                i = ctree.WL_AddRecord(OptDataHandle, p);
                Marshal.FreeCoTaskMem(k);
                Marshal.FreeCoTaskMem(p);
                return i == 0;
            }
        }

        /// <summary>
        /// Reads an options record by key. On a miss, Opt is reset to that key with active 0 and an
        /// empty res, so the caller still gets a usable default while the method returns false.
        /// </summary>
        public bool GetOpt(int key, ref CTStruct.OPTIONENRECSTRU Opt)
        {
            Type t = typeof(CTStruct.OPTIONENRECSTRU);
            Int32 Klen = Marshal.SizeOf(t);
            IntPtr p = IntPtr.Zero;
            IntPtr k = IntPtr.Zero;
            p = Marshal.AllocCoTaskMem(Klen);
            k = Marshal.AllocCoTaskMem(10);
            Marshal.WriteInt32(k, 0, key);
            Marshal.WriteInt16(k, 4, 0);

            if (ctree.WL_GetRecord(OptDataHandle, 1, k, p) == 0)
            {
                Opt = (CTStruct.OPTIONENRECSTRU)Marshal.PtrToStructure(p, t);
                Marshal.FreeCoTaskMem(p);
                Marshal.FreeCoTaskMem(k);
                return true;
            }
            else
            {
                Opt.key = (uint)key;
                Opt.active = 0;
                Opt.res = "";
            }
            Marshal.FreeCoTaskMem(k);
            Marshal.FreeCoTaskMem(p);
            return false;
        }
        #endregion
        #region Hilfsfunktionen
        /// <summary>
        /// Returns IntPtr.Zero when neither file exists; a blank name counts as missing. If at
        /// least one file exists, both names, including a missing one, are passed to
        /// WL_CreateHandleIndex.
        /// </summary>
        private IntPtr CreateFileHandle(string fullFileName1, string fullFileName2)
        {
            bool exists1 = false;
            bool exists2 = false;

            bool given1 = !string.IsNullOrWhiteSpace(fullFileName1);
            bool given2 = !string.IsNullOrWhiteSpace(fullFileName2);

            bool file1NotFound = false;
            bool file2NotFound = false;

            if (given1)
            {
                exists1 = File.Exists(fullFileName1);
                file1NotFound = !exists1;
            }
            else
                file1NotFound = false;

            if (given2)
            {
                exists2 = File.Exists(fullFileName2);
                file2NotFound = !exists2;
            }
            else
                file2NotFound = false;

            if (!exists1 && !exists2)
            {
                string errorMessage = "Database not found: ";
                if (file1NotFound)
                {
                    errorMessage += "'" + fullFileName1 + "'";
                    if (file2NotFound)
                        errorMessage += " / ";
                }
                if (file2NotFound)
                    errorMessage += "'" + fullFileName2 + "'";
                return IntPtr.Zero;
            }

            return ctree.WL_CreateHandleIndex(fullFileName1, fullFileName2);
        }

        /// <summary>
        /// Loads one table into frm: it updates the optional progress controls, then requires the
        /// file to exist in the client or the common directory. If it is in neither, the method
        /// returns without touching frm.
        /// </summary>
        private void InitCtreeTable(DataForm frm, string NewfileName, string fileName, Type StructType, FileDesc.EVariableRecType bIsVariable = FileDesc.EVariableRecType.None,
           int varlen = MAX_RECORD_LEN)
        {
            if (m_TextB != null)
            {
                m_TextB.Text = "Load:" + fileName;
                m_TextB.Update();
            }
            if (m_ProgBar != null)
            {
                m_ProgBar.PerformStep();
                m_ProgBar.Update();
            }
            string fullFileName1 = Path.Combine(Program.m_MandantDir, fileName);
            string fullFileName2 = Path.Combine(Program.m_CommonDir, fileName);

            bool exists1 = File.Exists(fullFileName1);
            bool exists2 = File.Exists(fullFileName2);


            if (!exists1 && !exists2)
            {
                string errorMessage = "Database not found: ";
                if (!exists1)
                {
                    errorMessage += "'" + fullFileName1 + "'";
                    if (!exists2)
                        errorMessage += " / ";
                }
                if (!exists2)
                    errorMessage += "'" + fullFileName2 + "'";
                return;
            }


            // FileDesc receives only the file name together with the structure type and
            // variable-record settings; SetData then fills the form's table from it.
            FileDesc fd = new FileDesc(NewfileName, fileName, StructType, "", bIsVariable, varlen);
            frm.m_fd = fd;
            frm.SetData(fd);

        }

        #endregion
    }
}
