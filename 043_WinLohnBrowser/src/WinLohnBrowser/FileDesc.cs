/*
 * Catalogues data files as FileDesc records. Each record pairs a file name on disk with a second
 * name, a record layout type from CTStruct, a display label, and a variable-record kind with a
 * length limit. The records are grouped into public static arrays such as PERSONALSTAMM,
 * FIRMENSTAMM, JAHR and COMMON. Static field initializers build these arrays once, in textual
 * order, when the class is first used. Nothing here reads or writes files: the class only holds
 * descriptors, and its fields are public and set only by the constructor.
 */
using System;

namespace WinLohnBrowser
{


    /// <summary>
    /// A plain holder with public, writable fields and no members besides the constructor and the
    /// static tables. Each `new FileDesc` is a separate object, so two entries naming the same file
    /// share no state.
    /// </summary>
    public class FileDesc
    {
        /// <summary>
        /// Kind of variable-length record a file uses, with None marking fixed-length records. In
        /// these tables String appears with limits 80 or 8000, and Byte appears only for the
        /// MandGroup entry in BENUTZER_MANDANT.
        /// </summary>
        public enum EVariableRecType
        {
            /// <summary>
            /// Zero, so it is also default(EVariableRecType), the value an unset field of this enum
            /// type holds.
            /// </summary>
            None   = 0,
            String = 1,
            Byte   = 2
        }

        /// <summary>
        /// Name passed as the constructor's first argument, ahead of FileName. For example,
        /// PersAdresse is paired with pl_00002.dat.
        /// </summary>
        public string m_NewFileName;
        /// <summary>
        /// Name of the data file itself, such as pl_00002.dat. File names are not unique across the
        /// tables: pl_PLZort.dat is listed in both VERZEICHNISSE and COMMON.
        /// </summary>
        public string m_FileName;
        /// <summary>
        /// Type object for the record layout; in these tables it is always a type from CTStruct.
        /// One layout can back several files, for example tagMINRECSTRU serves many entries in
        /// several arrays, so the type alone does not identify a file.
        /// </summary>
        public System.Type m_StructType;
        /// <summary>
        /// Free-text label for display; it is not used as a key here, and one entry passes an empty
        /// label.
        /// </summary>
        public string m_FriendlyName;
        /// <summary>
        /// Holds an EVariableRecType value, not a bool, despite the prefix. It is None whenever the
        /// caller omits the fifth argument.
        /// </summary>
        public EVariableRecType m_bIsVariable;
        /// <summary>
        /// Length limit paired with the variable-record kind. It defaults to 8000 and is stored
        /// even when m_bIsVariable is None, so a fixed-length entry such as PersHaupt still carries
        /// 8000.
        /// </summary>
        public int m_varlen;
        /// <summary>
        /// Copies each argument into the field of the same name with no checks; a null name or a
        /// null type is stored as given. The last two parameters are optional, so a four-argument
        /// call such as the PersHaupt entry yields None and 8000.
        /// </summary>
        public FileDesc(
            string NewFileName,
            string FileName,
            System.Type StructType,
            string FriendlyName,
            EVariableRecType bIsVariable = EVariableRecType.None, int varlen = 8000)
        {
            // Assignment order differs from parameter order, but each field takes its matching
            // argument: NewFileName, the first parameter, goes to m_NewFileName and FileName, the
            // second, to m_FileName. Swapping the two arguments at a call site would silently swap
            // the names.
            m_FileName = FileName;
            m_NewFileName = NewFileName;
            m_StructType = StructType;
            m_FriendlyName = FriendlyName;
            m_bIsVariable = bIsVariable;
            m_varlen = varlen;
        }

        /// <summary>
        /// Holds 36 entries, kept in array order rather than sorted by file number; for example,
        /// pl_00036.dat sits right after pl_00019.dat. tagMINRECSTRU appears six times here, four
        /// times with limit 80 and twice with 8000, so the limit belongs to each file entry, not to
        /// the layout type.
        /// </summary>
        public static FileDesc[] PERSONALSTAMM = new FileDesc[]
	    {
            new FileDesc("PersHaupt", "pl_00000.dat", typeof(CTStruct.WL_RECSTRU), "Mitarbeiter-Hauptstruktur"),
            new FileDesc("PersPartner", "pl_00001.dat", typeof(CTStruct.PARTNERNAMERECSTRU), "(Ehe)Partner-Struktur"),
            new FileDesc("PersAdresse", "pl_00002.dat", typeof(CTStruct.ADRESSRECSTRU), "Adresse", EVariableRecType.String, 80),
            new FileDesc("PersTel", "pl_00004.dat", typeof(CTStruct.TELRECSTRU), "Telefonnummern" , EVariableRecType.String, 80),
            new FileDesc("PersFun", "pl_00006.dat", typeof(CTStruct.tagMINRECSTRU), "Funktion" , EVariableRecType.String, 80),
            new FileDesc("PersFFun", "pl_00007.dat", typeof(CTStruct.tagMINRECSTRU), "Führungsfunktion", EVariableRecType.String, 80),
            new FileDesc("PersAbt", "pl_00008.dat", typeof(CTStruct.tagMINRECSTRU), "Abteilung", EVariableRecType.String, 80),
            new FileDesc("PersNation", "pl_00009.dat", typeof(CTStruct.tagMINRECSTRU), "Nationalität", EVariableRecType.String, 80),
            new FileDesc("PersAufBew", "pl_00010.dat", typeof(CTStruct.AUSLAENDERRECSTRU), "Aufenthaltsbewilligung (inkl.Datum)"),
            new FileDesc("PersGeschDat", "pl_00011.dat", typeof(CTStruct.tagMINRECSTRU), "GeschäftsDaten (AutoNr,SchlüsselNr,etc)", EVariableRecType.String, 8000),
            new FileDesc("PersFibuKonto", "pl_00012.dat", typeof(CTStruct.FIBUKTORECSTRU), "FibuKonto", EVariableRecType.String, 8000),
            new FileDesc("PersEinAusTritt", "pl_00013.dat", typeof(CTStruct.EINAUSTRITTRECSTRU), "Eintritt & Austritt"),
            new FileDesc("PersSalFeld", "pl_00014.dat", typeof(CTStruct.tagSALAERRECSTRU), "SalärFelderWerte"),
            new FileDesc("PersSalFeldBez", "pl_00015.dat", typeof(CTStruct.BEZEICHNUNGRECSTRU), "SalärFelderBezeichnung (Lohn,Teilzeit,...)", EVariableRecType.String, 8000),
            new FileDesc("", "pl_00016.dat", typeof(CTStruct.LOHNCODERECSTRU), "Lohncode (alt)"),
            new FileDesc("PersLohncode", "pl_lohncoderec2.dat", typeof(CTStruct.LOHNCODERECSTRU2), "Lohncode neu"),
            new FileDesc("PersVerguet", "pl_00019.dat", typeof(CTStruct.VERGUETRECSTRU), "Verguetung"),
            new FileDesc("PersVerguetDet", "pl_00036.dat", typeof(CTStruct.VERGUETDETAILSRECSTRU), "Verguetungs-Details (IBAN)"),
            new FileDesc("PersBeguenst", "pl_00020.dat", typeof(CTStruct.BEGUENSTRECSTRU), "Beguenstigter"),
            new FileDesc("PersNetto", "pl_00022.dat", typeof(CTStruct.NETTORECSTRU), "Netto (Key auf LohnartenDB,Genauigkeit,Zielbetrag,etc)"),
            new FileDesc("PersDatFeld", "pl_00023.dat", typeof(CTStruct.PERSRESDATERECSTRU), "Datumsfelder"),
            new FileDesc("PersResText", "pl_00024.dat", typeof(CTStruct.PERSRESTXTRECSTRU), "CResTextRec", EVariableRecType.String, 8000),
            new FileDesc("PersMemo", "pl_00025.dat", typeof(CTStruct.PERS_MEMORECSTRU), "Memo", EVariableRecType.String, 8000),
            new FileDesc("PersLohnblattBem", "pl_00026.dat", typeof(CTStruct.tagMINRECSTRU), "LohnblattBemerkung", EVariableRecType.String, 8000),
            new FileDesc("PersDefLohnlauf", "pl_00028.dat", typeof(CTStruct.LOHNLAEUFE_RECSTRU), "Def. Eigene Lohnläufe", EVariableRecType.String, 8000),
            new FileDesc("PersPlan", "pl_00029.dat", typeof(CTStruct.PERSPLANUNGRECSTRU), "PersonalPlanungstabelle", EVariableRecType.String, 8000),
            new FileDesc("PersPlanExt", "pl_planext.dat", typeof(CTStruct.PERSPLANUNGRECSTRUEXT), "PersonalPlanungstabelle Erweiterung"),
            new FileDesc("PersAusb", "pl_00031.dat", typeof(CTStruct.PERS_AUSBILDRECSTRU), "Pers-Ausbildung"),
            new FileDesc("PersKinderAusb", "pl_00032.dat", typeof(CTStruct.KINDERRECSTRU2), "Kinder/Ausbildung (neu)"),
            new FileDesc("PersFibu", "pl_00033.dat", typeof(CTStruct.PERSFIBURECSTRU), "persönl. Fibukonto-Zuweisung"),
            new FileDesc("PersKurzBez", "pl_00034.dat", typeof(CTStruct.KUERZEL_PERS_RECSTRU), "Kuerzel (eindeutig)"),
            new FileDesc("PersTitel", "pl_00035.dat", typeof(CTStruct.TITEL_PERS_RECSTRU), "Mitarbeiter-Titel (Referenz zu pl_D0010)"),
            new FileDesc("PersLohncodeGuelt", "pl_gueltigkeitRec2.dat", typeof(CTStruct.LCGUELTIGKEITRECSTRU2), "Lohncodegueligkeit neu"),
            new FileDesc("", "pl_00037.dat", typeof(CTStruct.LCGUELTIGKEITRECSTRU), "Lohncodegueligkeit alt"),
            new FileDesc("PersHauptZus", "pl_perszusatz.dat", typeof(CTStruct.PERS_ZUSATZDATEN_RECSTRU), "Personal Zusatzrecord"),
            new FileDesc("PersArbeitsplatz", "pl_persApl.dat", typeof(CTStruct.APL_REC), "Personal Arbeitsplatz")
        };

        /// <summary>
        /// Holds 13 entries, and FIRMAKONSTRECSTRU backs both pl_F0002.dat and pl_F0004.dat. The
        /// comma after the last element is legal in a C# array initializer and adds no element.
        /// </summary>
        public static FileDesc[] FIRMENSTAMM = new FileDesc[]
	    {
            new FileDesc("FirmaHaupt", "pl_F0000.dat", typeof(CTStruct.FIRMARECSTRU), "Firma-Hauptstruktur"),
            new FileDesc("Arbeitsplatz", "pl_FirmaAPL.dat", typeof(CTStruct.ARBEITSPLATZ_RECSTRU), "Arbeitsplatz"),
			new FileDesc("FirmaPers", "pl_F0001.dat", typeof(CTStruct.tagMINRECSTRU), "Firma-Texte", EVariableRecType.String, 8000),
            new FileDesc("FirmaKonstanten", "pl_F0002.dat", typeof(CTStruct.FIRMAKONSTRECSTRU), "Konstanten"),
            new FileDesc("FirmaAnschrift", "pl_F0003.dat", typeof(CTStruct.tagMINRECSTRU), "Firmaname, Firmastrasse", EVariableRecType.String, 8000),
            new FileDesc("FirmaZus", "pl_F0004.dat", typeof(CTStruct.FIRMAKONSTRECSTRU), "Zusatzfelder (Werte)"),
            new FileDesc("FirmaResLohnCodes", "pl_F0005.dat", typeof(CTStruct.tagMINRECSTRU), "ReserveLohnCode", EVariableRecType.String, 8000),
            new FileDesc("FirmaKinderAusb", "pl_F0006.dat", typeof(CTStruct.FIRMAKINDERRECSTRU), "Kinder/Ausbildungs-Ansätze pro Kanton"),
            new FileDesc("FirmaBVG_Tab", "pl_F0007.dat", typeof(CTStruct.BVGRECSTRU), "BVG-Tabellen"),
            new FileDesc("FirmaGlobTab", "pl_F0008.dat", typeof(CTStruct.GLOBTABRECSTRU), "Globale-Tabellen"),
            new FileDesc("FirmaLoBlaBem", "pl_F0010.dat", typeof(CTStruct.FIRMALOBLABEMERKUNG), "Lohnblattbemerkung"),
            new FileDesc("FirmaLoBlaBemZus", "pl_F0011.dat", typeof(CTStruct.FIRMALOBLABEMERKUNG_ZUSATZ), "Lohnblattbemerkung Zusatz"),
            new FileDesc("FirmaBeschDauer", "pl_Form1.dat", typeof(CTStruct.tagMINRECSTRU), "Beschäftigungsdauer Definition", EVariableRecType.String, 8000),
        };

        /// <summary>
        /// Holds nine entries, all passing only four arguments, so each is None with 8000. The
        /// layout types come in pairs, such as VL2VG_REC2 with VL2VG_REC and
        /// VERSICHERUNGSLOESUNG_REC2 with VERSICHERUNGSLOESUNG_REC, each pair member bound to a
        /// different file.
        /// </summary>
        public static FileDesc[] VERSICHERUNGEN = new FileDesc[]
	    {
            new FileDesc("Vers",     "pl_vl2vr2.dat", typeof(CTStruct.VL2VG_REC2), "Versicherungen V2011"),
            new FileDesc("VersLoes",  "pl_versloes2.dat", typeof(CTStruct.VERSICHERUNGSLOESUNG_REC2), "Versicherungslösungen V2011"),
            new FileDesc("VersRec",    "pl_vers2.dat", typeof(CTStruct.VERSRECSTRUNEU), "Versicherungen 2011"),
		    new FileDesc("VersKontaktInfo",    "pl_versicherer_kontakt.dat", typeof(CTStruct.VERSICHERER_KONTAKT_REC), "Versicherungs-Kontaktinformationen"),
            new FileDesc("VersLoesToPers",    "pl_VersLoesToPersonRec.dat", typeof(CTStruct.VERSLOESTOPERSON_RECSTRU), "Versicherungslösung to Person"),
            new FileDesc("VersRec0", "pl_versicherer.dat", typeof(CTStruct.VERSICHERER_REC), "Versicherer "),
            new FileDesc("",    "pl_vl2vr.dat", typeof(CTStruct.VL2VG_REC), "Versicherungen alt"),
            new FileDesc("", "pl_versloes.dat", typeof(CTStruct.VERSICHERUNGSLOESUNG_REC), "Versicherungslösungen alt"),
            new FileDesc("",    "pl_vers.dat", typeof(CTStruct.VERSRECSTRU), "Versicherungen alt"),
        };
        
        /// <summary>
        /// Holds five entries, none of which pass the optional arguments, so each has kind None and
        /// limit 8000.
        /// </summary>
        public static FileDesc[] ABSENZEN = new FileDesc[]
	    {
            new FileDesc("AbsArt", "pl_abs1.dat", typeof(CTStruct.ABSENZENARTRECSTRU), "Absenzenarten"),
            new FileDesc("AbsPerioden", "pl_abs2.dat", typeof(CTStruct.PERIODENABGRENZRECSTRU), "Periodenabgrenzung"),
            new FileDesc("Absenzen", "pl_abs3.dat", typeof(CTStruct.ABSENZVERWALTUNGRECSTRU), "Absenzen"),
            new FileDesc("AbsKalDef", "pl_kal1.dat", typeof(CTStruct.FIRMAKALDEFRECSTRU), "Kalenderdefinitionen"),
            new FileDesc("AbsKalDat", "pl_kal2.dat", typeof(CTStruct.KALENDERRECSTRU), "Kalenderdaten"),
        };

        /// <summary>
        /// Holds 11 entries. Only pl_ST002.dat and pl_ST011.dat are variable, both String with
        /// 8000; the other nine keep the defaults.
        /// </summary>
        public static FileDesc[] STATISTIK = new FileDesc[]
	    {
            new FileDesc("StatASMTaet", "pl_ST002.dat", typeof(CTStruct.ASMTAETIGSTATISTIKRECSTRU), "ASM-Tätigkeit", EVariableRecType.String, 8000),
            new FileDesc("StatASMTaetPers", "pl_ST003.dat", typeof(CTStruct.STATISTIK_PERS_RECSTRU), "Zuordnung ASM-Tätigk->Pers"),
            new FileDesc("StatASMTaetHaupt", "pl_ST004.dat", typeof(CTStruct.ASMTAETIGSTATISTIKRECSTRU_HAUPTBEREICH), "ASM Tätigkeiten Hauptbereich"),
            new FileDesc("StatASMTaetUnter", "pl_ST005.dat", typeof(CTStruct.ASMTAETIGSTATISTIKRECSTRU_UNTERBEREICH), "ASM Tätigkeiten Unterbereich"),
            new FileDesc("StatASMTaetBerufe", "pl_ST006.dat", typeof(CTStruct.ASMTAETIGSTATISTIKRECSTRU_BERUFE), "ASM Tätigkeiten Berufe"),
            new FileDesc("StatASMLohn", "pl_ST010.dat", typeof(CTStruct.ASMRECSTRU), "Definition Lohn- Salärstatistikstamm ASM"),
            new FileDesc("StatKurzarb", "pl_ST011.dat", typeof(CTStruct.tagMINRECSTRU), "Definition Kurzarbeits- Schlechtwetterabrechnung", EVariableRecType.String, 8000),
			new FileDesc("StatBFSLohn", "pl_ST012.dat", typeof(CTStruct.BFSRECSTRU), "Definition Lohnstruktur-Statistik BFS"),
			new FileDesc("StatBFSBerufe", "pl_beschstat.dat", typeof(CTStruct.BESCH_STATISTIK2_RECSTRU), "BFS-Statistik (neu)"),
			new FileDesc("BURNr", "pl_burnr.dat", typeof(CTStruct.BURNUMMER_RECSTRU), "BUR-Nummer"),
            new FileDesc("", "pl_ST001.dat", typeof(CTStruct.BESCHSTATISTIKRECSTRU), "Besch.Stat (alt)")
        };

        /// <summary>
        /// Holds two entries, each with its own layout type: OLDVORERFASSRECSTRU for pl_V0000.dat
        /// and VORERFASSRECSTRU for pl_V0001.dat.
        /// </summary>
        public static FileDesc[] VORERFASSUNG = new FileDesc[]
	    {
            new FileDesc("", "pl_V0000.dat", typeof(CTStruct.OLDVORERFASSRECSTRU), "Vorerfassungen (alt)"),
            new FileDesc("Vorerfassung", "pl_V0001.dat", typeof(CTStruct.VORERFASSRECSTRU), "Vorerfassungen Neu"),
        };

        /// <summary>
        /// Holds three entries. The two String entries, pl_M0001.dat and pl_M0002.dat, use
        /// different layouts, tagMINRECSTRU and MONATLOGRECSTRU, with the same limit of 8000.
        /// </summary>
        public static FileDesc[] MONAT = new FileDesc[]
	    {
            new FileDesc("MonatHaupt", "pl_M0000.dat", typeof(CTStruct.MONATRECSTRU), "Monat-Hauptstruktur"),
            new FileDesc("MonatBez", "pl_M0001.dat", typeof(CTStruct.tagMINRECSTRU), "Monat Bezeichnung", EVariableRecType.String, 8000),
            new FileDesc("MonatLog", "pl_M0002.dat", typeof(CTStruct.MONATLOGRECSTRU), "Monats Log-Datei für ev. Löschen von Fibudaten die noch nicht fix (verbucht) sind", EVariableRecType.String, 8000)
        };

        /// <summary>
        /// Holds six entries. JAHRRECSTRU is shared by pl_J0001.dat and pl_VJ001.dat, and
        /// JAHRRECSTRU_ALT by pl_J0000.dat and pl_VJ000.dat. Only the first entry,
        /// pl_Berechnung.dat, is variable.
        /// </summary>
        public static FileDesc[] JAHR = new FileDesc[]
	    {
            new FileDesc("Berechnung", "pl_Berechnung.dat", typeof(CTStruct.BERECHNUNG_RECSTRU), "Lohnberechnung Details", EVariableRecType.String, 8000),
			new FileDesc("Jahr1", "pl_J0001.dat", typeof(CTStruct.JAHRRECSTRU), "Jahresdatei"),
			new FileDesc("Jahr1_Vor", "pl_VJ001.dat", typeof(CTStruct.JAHRRECSTRU), "Vor-Jahresdatei"),
			new FileDesc("", "pl_J0000.dat", typeof(CTStruct.JAHRRECSTRU_ALT), "Jahresdatei Alt"),
			new FileDesc("", "pl_VJ000.dat", typeof(CTStruct.JAHRRECSTRU_ALT), "Vor-Jahresdatei_Alt"),
			new FileDesc("JahrCodeHist", "pl_codehis.dat", typeof(CTStruct.CODE_HISTORY_RECSTRU), "Code-History (UVG, etc.)")
        };

		/// <summary>
		/// Holds six entries. pl_SI003.dat and pl_SI004.dat share SICHTDEFRECSTRU, and only
		/// pl_K0000.dat is variable (String, 8000).
		/// </summary>
		public static FileDesc[] KOSTENSTELLEN = new FileDesc[]
	    {
			new FileDesc("KstDef", "pl_K0000.dat", typeof(CTStruct.KSTDEFRECSTRU), "Kostenstellendefinitionen", EVariableRecType.String, 8000),
			new FileDesc("KstZuw", "pl_K0001.dat", typeof(CTStruct.KSTRECSTRU), "Kostenstellenzuweisungen"),
			new FileDesc("KstFibu", "pl_K0002.dat", typeof(CTStruct.KSTJAHRRECSTRU), "Kosten- und Fibuverbuchung"),
			new FileDesc("KstSicht3", "pl_SI003.dat", typeof(CTStruct.SICHTDEFRECSTRU), "Sicht3 Definitionen"),
			new FileDesc("KstSicht4", "pl_SI004.dat", typeof(CTStruct.SICHTDEFRECSTRU), "Sicht4 Definitionen"),
			new FileDesc("KstSichtKey", "pl_SD000.dat", typeof(CTStruct.SICHTSORTDEFREC), "Sort-Key für Listen 3./4. Sicht"),
        };

		/// <summary>
		/// An array of one entry with the same shape as the other tables. It takes the defaults,
		/// None and 8000.
		/// </summary>
		public static FileDesc[] LINKEDLIST = new FileDesc[]
		{
			new FileDesc("LinkedList", "pl_link0.dat", typeof(CTStruct.tagLINKEDLISTRECSTRU), "Link-Tabelle (n to n Referenzen")
		};

        /// <summary>
        /// Holds five entries. The three String entries, pl_L0001.dat, pl_L0002.dat and
        /// pl_L0004.dat, use 8000, and the other two are fixed-length.
        /// </summary>
        public static FileDesc[] LOHNARTEN = new FileDesc[]
		{
            new FileDesc("LoArtHaupt", "pl_L0000.dat", typeof(CTStruct.LOA_RECSTRU), "Hauptstruktur"),
            new FileDesc("LoArtBez", "pl_L0001.dat", typeof(CTStruct.LOA_BEZRECSTRU), "Lohnarten Bezeichnung", EVariableRecType.String, 8000),
            new FileDesc("LoArtForm", "pl_L0002.dat", typeof(CTStruct.LOA_FORMELRECSTRU), "Lohnarten Formel", EVariableRecType.String, 8000),
            new FileDesc("LoArtKlass", "pl_L0003.dat", typeof(CTStruct.LOA_KLASSENRECSTRU), "Lohnarten Klassen"),
            new FileDesc("LoArtMemo", "pl_L0004.dat", typeof(CTStruct.LOA_MEMORECSTRU), "Lohnarten Memo", EVariableRecType.String, 8000)
        };

        /// <summary>
        /// Holds eight entries. pl_elm.dat and pl_elmp.dat are variable with 8000, while the other
        /// six keep None and 8000.
        /// </summary>
        public static FileDesc[] ELM_NLA = new FileDesc[]
		{
			new FileDesc("FirmaNLAInf", "pl_nlah.dat", typeof(CTStruct.NLA_HEADER_RECSTRU), "NLA-Informationen Personalstamm/Firmenstamm "),
			new FileDesc("FirmaNLA", "pl_nla2.dat", typeof(CTStruct.NLA_ZUORD_RECSTRU2), "NLA-Zuweisungen "),
            new FileDesc("FirmaNLAnoTaxInf", "pl_noincsharereason.dat", typeof(CTStruct.SHARE_NOINCOME_REASON_RECSTRU), "Die NLA Gründe für nicht versteuerte Mitarbeiterbeteiligungen"),
            new FileDesc("FirmaNLALang", "pl_nlal.dat",typeof(CTStruct.NLA_ZUORD_LANG_RECSTRU), "Fremdsprachige Texte für den Lohnausweis"),
            new FileDesc("","pl_nla.dat", typeof(CTStruct.NLA_ZUORD_RECSTRU), "NLA-Zuweisungen (alt) "),
            new FileDesc("", "pl_elm.dat", typeof(CTStruct.tagMINRECSTRU), "ELM (alt)", EVariableRecType.String, 8000),
			new FileDesc("", "pl_elmp.dat", typeof(CTStruct.PERSELMDEFRECSTRU), "Definition Person ELM (alt)", EVariableRecType.String, 8000),
			new FileDesc("", "pl_elmhis.dat", typeof(CTStruct.ELM_HISTORY_RECSTRU), "ELM-History (alt)")
		};

        // Quellensteuer
		public static FileDesc[] QUELLENSTEUER = new FileDesc[]
	    {
			new FileDesc("QSTCodes2",   "pl_qstcodes2.dat", typeof(CTStruct.QST_REC2), "QST-Codes2 (V2021)"),
			new FileDesc("QSTCodes2old",   "pl_qstcodes2old.dat", typeof(CTStruct.QST_REC2ALT), "QST-Codes2 (V2015)"),

			new FileDesc("", "pl_qstcodes.dat", typeof(CTStruct.QST_CODE_MIT_GRUND_REC), "QST-Codes (alt)"),
			new FileDesc("", "pl_00027.dat", typeof(CTStruct.QSTCODERECSTRU), "Quellensteuercodes (alt)")
        };

		// Verschiedene Dateien
		public static FileDesc[] DIVERSE = new FileDesc[]
	    {
            new FileDesc("Ausbildung", "pl_ausb.dat", typeof(CTStruct.AUSBILDUNGSRECSTRU), "Definition Aus- und Weiterbildung", EVariableRecType.String, 8000),
            new FileDesc("Berichte", "pl_berichte.dat", typeof(CTStruct.BERICHTSGRUPPERECSTRU), "Berichtsmanager-Auswertungsdatei"),
            new FileDesc("Berichtsort", "pl_berichtsort.dat", typeof(CTStruct.tagMINRECSTRU), "Berichtsort", EVariableRecType.String, 8000),
			new FileDesc("Buchungskreise", "pl_buchungskreise.dat", typeof(CTStruct.BUCHUNGSKREIS_RECSTRU), "Buchungskreise"),
            new FileDesc("BVGXMLDef", "pl_bvgxmldef.dat", typeof(CTStruct.BVGXML_FELDDEF_RECSTRU), "BVG XML Definition"),
            new FileDesc("BVGXzglob", "pl_bvgzglob.dat", typeof(CTStruct.BVG_BERECHGLOB_RECSTRU), "BVG Berechnung globale Daten (Brirelio 3.0)"),
            new FileDesc("BVGzPers", "pl_bvgzpers.dat", typeof(CTStruct.BVG_BERECHPERS_RECSTRU), "BVG Berechnung Personendaten (Brirelio 3.0)"),
            new FileDesc("", "pl_bvgzpersloa.dat", typeof(CTStruct.OPTIONENRECSTRU), ""),
			new FileDesc("DefOpt", "pl_Opt01.dat", typeof(CTStruct.OPTIONENRECSTRU), "Optionen"),
			new FileDesc("DefLausFirma", "pl_D0000.dat", typeof(CTStruct.tagMINRECSTRU), "Lohnausweisdefinition Firmenstandard", EVariableRecType.String, 8000),
			new FileDesc("DefDTA", "pl_d0001.dat", typeof(CTStruct.DTA_INFO_RECSTRU), "Definition DTA"),
			new FileDesc("DefLausPers", "pl_d0002.dat", typeof(CTStruct.PERSLOADEFRECSTRU), "Lohnausweisdefinition Personalbezogen", EVariableRecType.String, 8000),
			new FileDesc("DefDiffList", "pl_d0004.dat", typeof(CTStruct.tagMINRECSTRU), "Definition Differenzenliste", EVariableRecType.String, 8000),
            new FileDesc("DefFibu", "pl_Fibu1.dat", typeof(CTStruct.FIBUWAHLRECSTRU), "Fibuwahl", EVariableRecType.String, 8000),
            new FileDesc("DefFilter", "pl_Fltr1.dat", typeof(CTStruct.NEWFILTERRECSTRU), "Filterdatenbank;", EVariableRecType.String, 8000),
            new FileDesc("ParameterDefinition", "pl_ParameterDefinition.dat", typeof(CTStruct.PARAMETER_DEFINITION_RECSTRU), "Parameter und Definition;", EVariableRecType.String, 8000),
            new FileDesc("DefLaus2005Firma", "pl_D0015.dat", typeof(CTStruct.tagMINRECSTRU), "Definition Lohnausweis ab 2005 Global (Firma)", EVariableRecType.String, 8000),
            new FileDesc("DefLaus2005Pers", "pl_D0016.dat", typeof(CTStruct.PERSLOA05DEFRECSTRU), "Definition Lohnausweis ab 2005 Individuell (Person)", EVariableRecType.String, 8000),
            new FileDesc("DefALVGlob", "pl_D0017.dat", typeof(CTStruct.tagMINRECSTRU), "Definition ALV Global (Firma)", EVariableRecType.String, 8000),
			new FileDesc("DefALVPers", "pl_D0018.dat", typeof(CTStruct.PERSAGBESCHDEFRECSTRU), "Definition ALV (Person)", EVariableRecType.String, 8000),
            new FileDesc("DefWKto", "pl_W0001.dat", typeof(CTStruct.WAEHRUNGENRECSTRU), "Zuteilungen der Währungen auf die Auszahlungskonten"),
			new FileDesc("DefInfo", "pl_Info1.dat", typeof(CTStruct.INFODATARECSTRU), "Info Fenster", EVariableRecType.String, 8000),
			new FileDesc("DefLohnMeld", "pl_loalm.dat", typeof(CTStruct.LOA_LOHNMELDUNG_RECSTRU), "Definition Lohn Meldung"),
			new FileDesc("DefMWST", "pl_mwst.dat", typeof(CTStruct.tagMINRECSTRU), "Definition MWST", EVariableRecType.String, 8000),
			new FileDesc("DefEZAG", "pl_s0001.dat", typeof(CTStruct.SAD_INFO_RECSTRU), "Definition EZAG"),
			new FileDesc("DefTmpMAus", "pl_mausw.dat", typeof(CTStruct.tagMINRECSTRU), "Temporär Listen Stapeldruck", EVariableRecType.String, 8000)
		};

        /// <summary>
        /// Contains the only Byte entry in the class, pl_wl002.dat with limit 8000, next to a
        /// fixed-length entry for pl_wl001.dat.
        /// </summary>
        public static FileDesc[] BENUTZER_MANDANT = new FileDesc[]
		{
			new FileDesc("MandUser", "pl_wl001.dat", typeof(CTStruct.USERRECSTRU), "Benutzerrec == alle Benutzer für den jeweiligen Mandanten"),
			new FileDesc("MandGroup", "pl_wl002.dat", typeof(CTStruct.USER_GRP_RECSTRU), "Benutzergruppen Varlen", EVariableRecType.Byte, 8000)
		};

        /// <summary>
        /// Holds three entries, each String with 8000 and each with its own layout type.
        /// </summary>
        public static FileDesc[] HISTORY = new FileDesc[]
		{
			new FileDesc("HistFeldDef", "pl_H0000.dat", typeof(CTStruct.HISTORY_FIELD_RECSTRU), "Protokoll-Feld-Definition", EVariableRecType.String, 8000),
			new FileDesc("HistLohnart", "pl_HL000.dat", typeof(CTStruct.LOA_HISTORY_RECSTRU), "Protokoll der Lohnarten-Veränderungen", EVariableRecType.String, 8000),
			new FileDesc("HistPers", "pl_HP000.dat", typeof(CTStruct.PERS_HISTORY_RECSTRU), "Protokoll der Mitarbeiter-Veränderungen", EVariableRecType.String, 8000)
		};

        /// <summary>
        /// Holds five entries mixing limits 80 and 8000. pl_D0010.dat here is the file named in the
        /// PersTitel label in PERSONALSTAMM. PLZORTRECSTRU for pl_PLZort.dat sits beside
        /// PLZORTRECSTRU_OLD for pl_00003.dat, both String with 80.
        /// </summary>
        public static FileDesc[] VERZEICHNISSE = new FileDesc[]
		{
			new FileDesc("VerzTitel", "pl_D0010.dat", typeof(CTStruct.tagMINRECSTRU), "Definition verschiedener Titel (Dr., phil., usw.)", EVariableRecType.String, 80),
			new FileDesc("VerzFerienDef", "pl_d0003.dat", typeof(CTStruct.tagMINRECSTRU), "Stunden und Ferienkontrolle Definitionen", EVariableRecType.String, 8000),
			new FileDesc("VerzWaehrung", "pl_D0005.dat", typeof(CTStruct.tagMINRECSTRU), "Definition Währungen", EVariableRecType.String, 8000),
            new FileDesc("PLZ_Ort","pl_PLZort.dat", typeof(CTStruct.PLZORTRECSTRU), "Postleitzahl / Ort", EVariableRecType.String, 80),
            new FileDesc("","pl_00003.dat", typeof(CTStruct.PLZORTRECSTRU_OLD), "Postleitzahl / Ort (alt)", EVariableRecType.String, 80)
		};

        /// <summary>
        /// Holds six entries. pl_PLZort.dat also appears in VERZEICHNISSE with the same type, kind
        /// and limit 80, but with first argument PLZ_Ort instead of VerzPLZ_Ort. The two are
        /// separate objects, so changing one entry's fields leaves the other as it was.
        /// </summary>
        public static FileDesc[] COMMON= new FileDesc[]
		{
			new FileDesc("VerzPLZ_Ort", "pl_PLZort.dat", typeof(CTStruct.PLZORTRECSTRU), "Postleitzahl / Ort", EVariableRecType.String, 80),
			new FileDesc("VerzBankClearNum", "pl_clear.dat", typeof(CTStruct.BANKENVERZRECSTRU), "Clearing", EVariableRecType.String, 8000),
			new FileDesc("VerzLaender", "pl_iso3166.dat", typeof(CTStruct.ISO_LAENDER_RECSTRU), "Länder"),
			new FileDesc("QSTTab", "pl_Q0000.dat", typeof(CTStruct.QSTRECSTRU), "QST-Tabellen"),
			new FileDesc("DefSysListTxt", "pl_SLTxt.dat", typeof(CTStruct.SYSLISTTEXTRECSTRU), "System Listen Text", EVariableRecType.String, 8000),
			new FileDesc("DefUserListTxt", "pl_ULTxt.dat", typeof(CTStruct.USELISTTEXTRECSTRU), "User Listen Text", EVariableRecType.String, 8000)
		};

    }

}
