/*
 * Declares, as value types nested in CTStruct, fixed-size binary record layouts for interop
 * marshalling. Every struct marked StructLayout(Sequential, Pack = 1) keeps its fields in
 * declaration order with no padding. ByValTStr strings become fixed, zero-terminated ANSI
 * character buffers, and ByValArray fields become inline arrays of a fixed count, so a struct's
 * marshalled size is the plain sum of its field widths. Most records begin with a one-byte
 * delete_flag and a key, and many consist only of the 7-byte tagMINRECSTRU header. There are no
 * methods and no shared state, and several older/newer layout pairs sit side by side. Changing any
 * field's type, order or SizeConst moves the byte offset of everything after it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace WinLohnBrowser
{
    /// <summary>
    /// The class acts only as a container: constants plus nested struct types, reached as
    /// CTStruct.Name, and an instance holds no data.
    /// </summary>
    public class CTStruct
    {
        /// <summary>
        /// These match the C runtime path-buffer limits, and each width counts the terminating
        /// zero. _MAX_PATH 260 therefore leaves room for 259 characters, which is also the usable
        /// length of the 260-byte path buffers filepfad, letzter_speicherort and pfad below.
        /// </summary>
        public const int _MAX_PATH = 260;   // max. length of full pathname
        public const int _MAX_DRIVE = 3;    // max. length of drive component
        public const int _MAX_DIR = 256;    // max. length of path component
        public const int _MAX_FNAME = 256;  	// max. length of file name component
        public const int _MAX_EXT = 256;    	// max. length of extension component
        /// <summary>
        /// The constructor is empty because the class declares no instance fields to set up.
        /// </summary>
        public CTStruct()
        {

        }
        
        /// <summary>
        /// Marshals to 85 bytes: flag 1, key 4, then 6 + 51 + 2 + 21 character bytes. Each
        /// ByValTStr buffer keeps its last byte for the zero terminator, so code holds at most 5
        /// characters and kuerzel at most 1. Longer text is cut when the struct is marshalled out.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ABSENZENARTRECSTRU
        {
            public byte delete_flag;
            public uint key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string code;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string kuerzel;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string reserve;
        }

        /// <summary>
        /// Marshals to 66 bytes: flag, three UInt32 keys, eight ints, one byte, three floats and
        /// two trailing UInt32 values. Its dates are split into separate int day, month and year
        /// fields (ivonTag, ivonMonat, ivonJahr and the ibis set), unlike the single int date
        /// fields of records such as EINAUSTRITTRECSTRU. The three counts are single-precision
        /// floats, which carry about seven significant digits.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ABSENZVERWALTUNGRECSTRU
        {
            public byte delete_flag;
            public uint key;
            public uint k_pers;
            public uint k_absenz;
            public int iabrgMonat;
            public int iabrgJahr;
            public int ivonTag;
            public int ivonMonat;
            public int ivonJahr;
            public int ibisTag;
            public int ibisMonat;
            public int ibisJahr;
            public byte bverbucht;
            public float ikaltage;
            public float iarbtage;
            public float istunden;
            public uint k_vorgaenger;
            public uint k_nachfolger;
        }

        /// <summary>
        /// Holds only a tagMINRECSTRU, so its marshalled bytes are exactly the 7-byte header (flag,
        /// key, id). The same is true of every other struct in this class whose single field is a
        /// tagMINRECSTRU, and any of them can be read through the others' layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ABTEILUNGRECSTRU
        {
            public tagMINRECSTRU value;
        }

        // Legacy-Struct für die Migration von WinLohn 20.0
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ABTEILUNGRECSTRU_20
        {
            /// <summary>
            /// Private fields are marshalled just like public ones. delete_flag, mark and
            /// abteilungcd still take their 1 + 2 + 2 bytes ahead of abteilung, giving 36 bytes in
            /// all. The head differs from the newer records: a UInt16 mark follows the flag where
            /// the others have a UInt32 key. Only the abteilung text, at most 30 characters, can be
            /// read directly from outside the struct.
            /// </summary>
            private byte delete_flag;
            private ushort mark;
            private short abteilungcd;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string abteilung;
        }

        /// <summary>
        /// Same 7-byte header-only layout as ABTEILUNGRECSTRU.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ADRESSRECSTRU
        {
            public tagMINRECSTRU value;
        }

        /// <summary>
        /// Same 7-byte header-only layout; only the type name differs from ADRESSRECSTRU.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AKADEMISCHEAUSBRECSTRU
        {
            public tagMINRECSTRU value;
        }

        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ANDEREWEITERBRECSTRU
        {
            public tagMINRECSTRU value;
        }

        
        
        /// <summary>
        /// Marshals to 257 bytes: flag 1, five 4-byte values (keyNr, pkey, the two int dates,
        /// k_Arbeitsplatz) and the 236-byte reserve. All fixed fields come before the reserve, so
        /// only the reserve's SizeConst can change the record length without moving an earlier
        /// offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APL_REC
        {
            public Byte delete_flag;     		// delete_flag, loeschkennung
            public UInt32 keyNr;     		// key
            public UInt32 pkey;     		// persnr
            public int vonDatum;     		// datum, von
            public int bisDatum;     		// datum, bis
            public UInt32 k_Arbeitsplatz;    // schluessel Arbeitsplatz
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 236)]  // einer mehr wegen 0-byte
            public string reserve;        // reserve
        };

        /// <summary>
        /// Marshals to 214 bytes. Up to ort it has the same field types and order as
        /// BURNUMMER_RECSTRU (its reserved buffer sits where that struct has arbeitsstaette). It
        /// then adds a 4-byte PLZkey before the two doubles, which is why BURNUMMER_RECSTRU is 210
        /// bytes and its doubles start 4 bytes earlier.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ARBEITSPLATZ_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 burnr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string reserved;             // war 'arbeitsstaette'
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
            public string bezeichnung;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string adresse;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string ort;
            public UInt32 PLZkey;
            public  double std_pro_woche;
            public double lektionen_pro_woche;
        }
        /// <summary>
        /// Marshals to 400 bytes: 1 + 4 + 4 + 2 + 1 + 1 + 51 + 80 (ten doubles) + 40 (ten UInt32) +
        /// 4 + 212. dTotal and lTotal always marshal as exactly ten inline elements. parent,
        /// endstufe and kurzbez follow the same field pattern as AUSBILDUNGSRECSTRU, BFSRECSTRU,
        /// NEWFILTERRECSTRU and PARAMETER_DEFINITION_RECSTRU.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ASMRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 parent;
            public UInt16 taetigkeitsnr;
            public byte endstufe;
            public byte kumul_aktiv;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string kurzbez;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public double[] dTotal;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public UInt32[] lTotal; // war: string quali[11];
            public UInt32 stufe;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 212)]
            public  string res;
        }

        /// <summary>
        /// The tagMINRECSTRU field has no access modifier and is therefore private. It still
        /// marshals as the 7-byte header, but code outside the struct cannot read it by name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ASMTAETIGSTATISTIKRECSTRU
        {
            tagMINRECSTRU value;
        }

        /// <summary>
        /// Marshals to 83 bytes: flag, BerufNr, a 51-byte name of up to 50 characters, the 2-byte
        /// Ausbildung, the 4-byte FK_Unterbereich and a 21-byte reserve. FK_Unterbereich has the
        /// same UInt32 width as UnterbereichNr in ASMTAETIGSTATISTIKRECSTRU_UNTERBEREICH.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ASMTAETIGSTATISTIKRECSTRU_BERUFE
        {
            public byte delete_flag;
            public UInt32 BerufNr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string Bezeichnung;
            public UInt16 Ausbildung;           // war: bool
            public UInt32 FK_Unterbereich;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string Reserve;
        }

        /// <summary>
        /// Marshals to 67 bytes: flag, UInt32 number, 41-byte Bezeichnung (up to 40 characters) and
        /// 21-byte reserve.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ASMTAETIGSTATISTIKRECSTRU_HAUPTBEREICH
        {
            public byte delete_flag;
            public UInt32 HauptbereichNr;               
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string Bezeichnung; 
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string Reserve;         
        }

        /// <summary>
        /// Marshals to 71 bytes. It is the HAUPTBEREICH layout with a 4-byte FK_Hauptbereich
        /// inserted between Bezeichnung and Reserve, so Reserve starts 4 bytes later than in that
        /// struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ASMTAETIGSTATISTIKRECSTRU_UNTERBEREICH
        {
            public byte delete_flag;
            public UInt32 UnterbereichNr;                             
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string Bezeichnung;                 
            public UInt32 FK_Hauptbereich;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string Reserve;        
        }

        /// <summary>
        /// Marshals to 45 bytes. ausb_nr is a UInt32, where BFSRECSTRU keeps its number as a UInt16
        /// and also adds a sortkey, so the two cannot share a layout despite the same
        /// parent/endstufe/kurzbez pattern.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AUSBILDUNGSRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 parent;
            public UInt32 ausb_nr;
            public byte endstufe;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string kurzbez;
        }

        /// <summary>
        /// Marshals to 17 bytes: flag, key, UInt16 id, two single-byte values and two int bounds.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AUSLAENDERRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            public byte aufenhaltsbew;
            public byte aufenhaltsbew_typ;
            public int aufenthaltsb_von;
            public int aufenthaltsb_bis;
        }

        /// <summary>
        /// Marshals to 77 bytes: 1 + 4 + 11 + 41 + 4 + 16, the last being four inline UInt32s.
        /// Field names, types and order are identical to CLEARINGRECSTRU, so the bytes of one are a
        /// valid instance of the other.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BANKENVERZRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string clearingnr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string bankname;
            public UInt32 k_bankort;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public UInt32[] reserve;
        }
        // Begünstigter
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BEGUENSTRECSTRU
        {
            /// <summary>
            /// Marshals to 54 bytes: flag, key, 2-byte id, two 4-byte keys, two int bounds and a
            /// 31-byte dtatext holding up to 30 characters.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            // logische Schlüsselreferenz auf Person; Person ist ein ELM-Datensatz,
            //    er enthält die AHV-Nr.
            public UInt32 k_name;
            public UInt32 k_verguet;        // Schlüssel auf Überweisung
            public int verguet_von;             // von-Wert, wird aus DTA-Datei initialisiert.
            public int verguet_bis;             // bis-Wert, dito.
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            // Textinformation wird in der Export-Dialog von DTA verwendet
            public string dtatext;
        }
        

        /// <summary>
        /// Marshals to 149 bytes. Each of the two int dates is followed by a 16-byte name buffer of
        /// up to 15 characters, and a 100-byte reserve closes the record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BERECHNUNG_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 pkey;
            public int berechnet_am;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string berechnet_von;
            public int verbucht_am;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string verbucht_von;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
            public string reserve;
        }


        /// <summary>
        /// Marshals to 130 bytes: flag, key, a 101-byte name (up to 100 characters) and three
        /// UInt64 fields, which together hold 192 bits.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BERICHTSGRUPPERECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 101)]
            public string name;
            public UInt64 auswertungen1;
            public UInt64 auswertungen2;
            public UInt64 auswertungen3;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BERUFSAUSBRECSTRU
        {
            public tagMINRECSTRU value;
        }
        
        /// <summary>
        /// Marshals to 63 bytes. key is only a UInt16 here, and iarray is 13 inline ints (52
        /// bytes). bFixiert takes a single byte because of U1, whereas BESCH_STATISTIK2_RECSTRU
        /// stores its bFixiert as a 4-byte int.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BESCHSTATISTIKRECSTRU
        {
            public byte delete_flag;
            public ushort key;
            // war: UINT32 iarray[SICHTEN+1];
            // Bedeutung: für die [obsolete]Sichten wurden die Vollzeitäquivalente aufsummiert
            //  anschließend muss eine Division durch die Anzahl der Merkmalträger erfolgen 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
            public int[] iarray;
            /// <summary>
            /// Without U1, a bool field would marshal as a 4-byte value. With it, the field is one
            /// byte: false is written as 0, and any nonzero byte reads back as true.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool bFixiert;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
            public string reserve;
        }

        /// <summary>
        /// Marshals to 143 bytes: flag, UInt16 quartal, 52 bytes of iarray, a 4-byte int bFixiert,
        /// a UInt16, four ints, two doubles and a 50-byte reserve.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BESCH_STATISTIK2_RECSTRU
        {
            public byte delete_flag;
            public ushort quartal;
            // war: UINT32 iarray[SICHTEN+1];
            // Bedeutung: für die [obsolete]Sichten wurden die Vollzeitäquivalente aufsummiert
            //  anschließend muss eine Division durch die Anzahl der Merkmalträger erfolgen 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
            public int[] iarray;
            /// <summary>
            /// Unlike the bool bFixiert of BESCHSTATISTIKRECSTRU, this one is an int and takes four
            /// bytes, so the two records put the following fields at different offsets.
            /// </summary>
            public int bFixiert;
            public ushort plusminus;
            public int mann49;
            public int frau49;
            public int mann15;
            public int frau15;
            public double mannVollzeit;
            public double frauVollzeit;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string reserve;
        }
        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BEZEICHNUNGRECSTRU
        {
            public tagMINRECSTRU value;
        }

        /// <summary>
        /// Marshals to 67 bytes: flag, key, parent, UInt16 bfsnr, int sortkey, endstufe byte and a
        /// 51-byte kurzbez of up to 50 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BFSRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 parent;
            public UInt16 bfsnr;
            public int sortkey;
            public byte endstufe;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string kurzbez;
        }


        /// <summary>
        /// Marshals to 55 bytes: flag, ID and a 50-byte text of up to 49 characters.
        /// UNI_BUCHUNGSKREIS_RECSTRU is the same with a 4-byte Type inserted after ID.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BUCHUNGSKREIS_RECSTRU
        {
            public byte delete_flag;
            public UInt32 ID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string bezeichnung;
        };

        

        /// <summary>
        /// Marshals to 210 bytes. See ARBEITSPLATZ_RECSTRU, which has the same fields plus a 4-byte
        /// PLZkey before the doubles.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BURNUMMER_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 burnr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string arbeitsstaette;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
            public string bezeichnung;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string adresse;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string ort;
            public double std_pro_woche;
            public double lektionen_pro_woche;
        }
        /// <summary>
        /// Marshals to 57 bytes: flag, key, a 20-byte code (up to 19 characters), four UInt16
        /// bounds and three doubles.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BVGRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string BVGCode;            
            public UInt16 vonAlterm;
            public UInt16 bisAlterm;
            public UInt16 vonAlterf;
            public UInt16 bisAlterf;
            public double beitragm;
            public double beitragf;
            public double koordabzug;
        }

        

        /// <summary>
        /// Marshals to 17 bytes: flag, key and three signed ints. Only signed types can hold the -1
        /// setting that the field summaries describe.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BVGXML_FELDDEF_RECSTRU
        {
            /// <summary>
            /// 0 gelöscht, 1 aktiv
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            /// <summary>
            /// -1: "nur AG-Beitrag" gewählt; sonst 0...
            /// </summary>
            public int comboIndexAgBeitrag;
            /// <summary>
            /// -1: "nur AN-Beitrag" gewählt; sonst 0...
            /// </summary>
            public int comboIndexAnBeitrag;
            /// <summary>
            /// -1: "nur 3Party" gewählt; sonst 0...
            /// </summary>
            public int comboIndex3dPartyBeitrag;
        }

        /// <summary>
        /// Marshals to 261 bytes and has no key field: flag, one int, then a 256-byte array that
        /// always marshals as 256 raw bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BVG_BERECHGLOB_RECSTRU
        {
            public byte delete_flag;
            public int bvgBasiswerteGueltigAb;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] reserve; // unbenutzt
        }

        /// <summary>
        /// Marshals to 14 bytes: flag, 4-byte perskey, one byte and a double.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BVG_BERECHPERS_RECSTRU
        {
            public byte delete_flag;
            public UInt32 perskey;
            public byte istFreigegeben;
            //Abweichung BVGBasis
            public double bvgBasisUebermittlung;
        }

        /// <summary>
        /// Marshals to 516 bytes and, unlike the record structs, has no leading delete_flag or key.
        /// Exp_D, Exp_M and Exp_Y are kept as separate single bytes and a 2-byte array rather than
        /// one int. dir is a 64-bit value, and Secure_msg holds up to 256 characters in its 257
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCWINSTRUCT
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] ccmb;
            public byte func;
            public short r_code;
            public byte drive;
            public Int64 dir;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Vers;
            public UInt16 S_N;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string P_code;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string P_name;
            public Int16 CC_SN;
            public byte MASTER;
            public byte Dr_Type;
            public Int16 Copies;
            public Int16 Init_copies;
            public Int16 Uses;
            public Int16 I_Uses;
            public byte Exp_D;
            public byte Exp_M;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Exp_Y;
            public UInt16 Feature;
            public Int16 Net_users;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 257)]
            public string Secure_msg;
            public Int16 Update_num;
            public Int16 Flags1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Net_user_data;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Dos_time;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 185)]
            public string Res_expand;
        }

        /// <summary>
        /// Identical in names, types and order to BANKENVERZRECSTRU: 77 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CLEARINGRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string clearingnr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string bankname;
            public UInt32 k_bankort;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public UInt32[] reserve;
        }

        /// <summary>
        /// Marshals to 19 bytes: flag, two UInt32 keys, three UInt16 values and an int datum.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CODE_HISTORY_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 pers_key;
            public UInt16 id;
            public UInt16 code;
            public UInt16 code_typ;         // 1= AHV_CODE, 2=ALV_CODE, 3=KK/PK_CODE, 4=SUVA_CODE
            public int datum;
        }

        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DEF_DIFFLISTE_RECSTRU
        {
            public tagMINRECSTRU value;
        }

        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DEF_WAEHRUNGEN_RECSTRU
        {
            public tagMINRECSTRU value;
        }
        
        /// <summary>
        /// Marshals to 465 bytes. filepfad has the _MAX_PATH width of 260 and holds up to 259
        /// characters. The 4-byte currency buffers hold three characters each. bankstrasse2_1 and
        /// waehrungkto2_1 sit behind the two option bytes rather than next to their namesakes, and
        /// the 67-byte reserve ends the record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DTA_INFO_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 lauf_nr;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string idauftraggber;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string idabsender;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
            public string transaktionsnr;
            public UInt32 akttransaktion;
            public int lValuta;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string filepfad;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
            public string bankstrasse1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
            public string bankstrasse2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string waehrungkto1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string waehrungkto2;
            public byte zeichensatz;
            public byte ohneCRLF;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
            public string bankstrasse2_1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string waehrungkto2_1;
            public byte detailiert;
            public byte mitswox;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 67)]
            public string reserve;
        }

        /// <summary>
        /// Marshals to 15 bytes: flag, key, UInt16 lauf_nr and two int dates.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EINAUSTRITTRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 lauf_nr;
            public int eintritt;
            public int austritt;
        }

        /// <summary>
        /// Marshals to 51 bytes: flag, key, two 21-byte ids of up to 20 characters each, and an int
        /// datum.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ELM_HISTORY_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string req_id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string resp_id;
            public int datum;
        }

        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FIBUKTORECSTRU
        {
            public tagMINRECSTRU value;
        }

        /// <summary>
        /// Marshals to 9 bytes, and its order differs from most records: a 2-byte Int16 id comes
        /// before the UInt32 key. Although it has a flag, a key and an id, it cannot be read
        /// through tagMINRECSTRU, whose key sits at offset 1 rather than 3.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FIBUWAHLRECSTRU
        {
            public byte delete_flag;
            public Int16 id;
            public UInt32 key;
            public Int16 art;
        }

        /// <summary>
        /// Marshals to 37 bytes: flag, key, UInt16 id and a 30-byte kurzbez holding up to 29
        /// characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FILTERRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
            public string kurzbez;
        }

        /// <summary>
        /// Marshals to 84 bytes: flag, two keys, a byte, a 3-byte kanton (two characters), two
        /// bytes, two ints, ten floats (arbeitszeit, seven weekday values, tag, reduzierung_vft)
        /// and a 21-byte reserve.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FIRMAKALDEFRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 pers_key;
            public byte bFirmenstamm;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string kanton;
            public byte bAufteilung;
            public byte bAbrechnungsart;
            public int jahr;
            public int monat;
            public float arbeitszeit;
            public float mon;
            public float tue;
            public float wed;
            public float thu;
            public float fri;
            public float sat;
            public float sun;
            public float tag;
            public float reduzierung_vft;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string reserve;
        }
        /// <summary>
        /// Marshals to 33 bytes: flag, key, a 4-byte kantonskurzel (up to 3 characters), six UInt16
        /// bounds and checks, a double and the trailing int lchecktab.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FIRMAKINDERRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string kantonskurzel;
            public UInt16 vonAlter;
            public UInt16 bisAlter;
            public UInt16 vonKinder;
            public UInt16 bisKinder;
            public UInt16 vAcheck;
            public UInt16 bAcheck;
            public double betrag;
            // ab QSTtab-Version 0040( firma.fbd)
            public int lchecktab;       // war 'res[...]'
        }
        
        // Konstanten einer Stammfirma  
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FIRMAKONSTRECSTRU
        {
            /// <summary>
            /// A 7-byte flag/key/id head followed by 20 inline doubles (160 bytes) in dWert. The
            /// array always marshals as exactly 20 values.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)] 
            public double[] dWert;
        }

        /// <summary>
        /// Marshals to 87 bytes: flag, key, id, a UInt32, then clearingnr (10 characters), bankname
        /// (30) and kto_nr (29), followed by k_bankort.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FIRMAKONTORECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            public UInt32 k_fibukto_h;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string clearingnr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string bankname;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
            public string kto_nr;
            public UInt32 k_bankort;
        }

        /// <summary>
        /// Marshals to 269 bytes: flag, key, a 256-byte text of up to 255 characters, then the two
        /// int dates.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FIRMALOBLABEMERKUNG
        {
            public byte delete_flag;
            public UInt32 key;
            /// korrekte Bezeichnung "Belehrungstext"
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string bemerkung;
            public int vonDatum;
            public int bisDatum;
        }

        /// <summary>
        /// Marshals to 39 bytes: flag, key, int ignore_year and a 30-byte reserve.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FIRMALOBLABEMERKUNG_ZUSATZ
        {
            public byte delete_flag;  
            public UInt32 key;        
            public int ignore_year;   
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
            public string reserve;
        }

        /// <summary>
        /// Marshals to 104 bytes. Most references after id are unsigned 4-byte keys, but
        /// lauthentication, k_STV_ORT and k_FAKVerband are signed Int32. Both kinds take four
        /// bytes, so reading one as the other only changes values above 2,147,483,647, which would
        /// come out negative. The record ends with three bytes, a 10-byte text, two signed keys and
        /// three reserve UInt32s.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FIRMARECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            public UInt32 k_telefon;
            public UInt32 k_ort;
            public UInt32 k_verantwortlich;
            public UInt32 k_konto1;
            public UInt32 k_fibu1;
            public UInt32 k_fibu2;
            public UInt32 k_fibu3;
            public UInt32 k_police;
            public UInt32 k_konstanten; // war k_logl5
            public UInt32 k_zusatzfeld;
            public UInt32 k_reslohncode;        /* Resevierte Lohncodes WinLohn 12.0 */
            public UInt32 k_namestrasse;        /* Name, vorname, strasse fuer DTA */
            public UInt32 k_konto2;     /* hat mit VKN1 ueberegionaler Zahlungsverkehr zu tun */
            public Int32 lauthentication;
            public UInt32 k_fibu4;
            public UInt32 k_konto3;
            public byte Stellvertretung;
            public byte firma_uid_unbekannt;
            public byte treuhandbuero_uid_unbekannt;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string b_reserve;
            public Int32 k_STV_ORT;       ///< Schlüssel der SozialversicherungsOrt
            public Int32 k_FAKVerband;       ///< Schlüssel der FAKVerbandes 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt32[] k_reserve1;
        }

        /// <summary>
        /// Marshals to 3363 bytes, and its head is flag plus a UInt16 mark instead of a UInt32 key.
        /// The nested struct declarations placed between fields take no space of their own. Only
        /// the array fields reservef (20 × 21 bytes), reservelc (20 × 90) and zusfelder (20 × 29)
        /// carry bytes, at the positions where those fields are declared. Every la_ buffer is 2
        /// bytes, so each holds one character.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FIRMARECSTRU_WL20
        {
            public byte delete_flag;
            public UInt16 mark;
            // (bei Kantonen mit mehreren SVA's) z.B. Aargau mit Agrisano und Genossenschaft CGM
            // 80 Zeichen in Bezeichnung erweitert am 18.12.02
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string firmaname;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
            public string bankname1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
            public string bankname2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string konto1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string konto2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string res;    // war clearingnr[7]
            /*  Der Sonderfall Aargau (2 SVA's Agrisano und Genossenschaft: 
                 la_d wird beim Ausdruck durch 'd1' (Agrisano) ersetzt,
                 la_e usw.. nur bei Aargau)
             */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string la_d;		/* SVA - Arbeitgeber */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string la_e;		/* SVA - Arbeitnehmer */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string la_f;		/* SVA - Quellensteuer */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string la_o;		/* SVA - Passiv */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string la_v;		/* SVA - Verwaltung */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string la_t;		/* SVA - 3d Saeule */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string la_u;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string la_w;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string la_x;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string la_y;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string la_z;

            public double ahv;
            public double alv;
            public double ahvfrei;
            public double suvamann;
            public double suvafrau;
            public double suvamaxjahr;
            public double suvamaxmonat;
            public double suvatagespauschale;
            public double suvamaxtag;
            public double alvmaxjahr;
            public double kind1;
            public double kind2;
            public double ausbildung;
            public double kilometergeld;

            /* RESERVIERTE FELDER WinLohn 12.0 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public tagReservef[] reservef;
/// <summary>
/// Each element is one 21-byte buffer, so resf holds up to 20 characters; the reservef array
/// contributes 420 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct tagReservef {
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
                public string resf;
            }
            public double bvgkoor;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string reslcbez1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string reslcbez2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string reslcbez3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string reslcbez4;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string reslcbez5;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string reslcbez6;

            /* RESERVIERTE FELDER WinLohn 12.0 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]          
            public tagReservelc[] reservelc;
/// <summary>
/// Each element is six 15-byte buffers, 90 bytes with up to 14 characters per code; the reservelc
/// array contributes 1800 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct tagReservelc {
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
                public string reslohncode1;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
                public string reslohncode2;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
                public string reslohncode3;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
                public string reslohncode4;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
                public string reslohncode5;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
                public string reslohncode6;                
            }
            public int kindalter;
            public int ausbalter;
            public int rentnerm;
            public int rentnerw;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string ahvabrechnr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string fibuhaben1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string fibuhaben2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string fibuhaben3;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]            
            public tagZusfelder[] zusfelder;
            /// <summary>
            /// Each element is 29 bytes. betrag has no modifier and is private, yet its 8 bytes
            /// still follow the 21-byte zustext in the marshalled element, so zusfelder contributes
            /// 580 bytes.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 1)]           
            public struct tagZusfelder {
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
                public string zustext;
                double betrag;
            }
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string kanton;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public string firmaletzter;
            public double alv2;
            public double alvmaxjahr2;           // ALV 2. Saeule im max. Satz pro Monat
        }
        /// <summary>
        /// Daten zu Klasse, Merkmalkennung
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FIRMARESLOHNCODERECSTRU
        {
            /// <summary>
            /// Marshals to 15 bytes: the 7-byte flag/key/id head and one 4-byte k_code.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            /// <summary>
            /// Schlüssel auf LC -> FIRMAKONST
            /// </summary>
            public UInt32 k_code;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FIRMASUVARECSTRU
        {
            /// <summary>
            /// Marshals to 45 bytes: flag, key, id and two 19-byte buffers, each holding up to 18
            /// characters.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
            public string BUR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
            public string UID;
        }

        /// <summary>
        /// Six bytes with no flag or key: two unsigned UInt16 values and one signed Int16. Only
        /// vollendeterMonat can hold negative values; the other two range from 0 to 65,535.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FORMELRECSTRU
        {
            public UInt16 abEintrittstag;
            public UInt16 bisAustrittstag;
            public Int16 vollendeterMonat;
        }
        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FUEHRUNGSPOSRECSTRU
        {
            public tagMINRECSTRU value;
        }
        /// <summary>
        /// Marshals to 57 bytes: flag, key, a 20-byte table name (up to 19 characters), three
        /// doubles and two int dates.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GLOBTABRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string GlobTab;
            public double vonWert;
            public double bisWert;
            public double Wert;
            public int vonDatum;
            public int bisDatum;
        }

        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct HISTORY_FIELD_RECSTRU
        {
            public tagMINRECSTRU value;
        }

        // Gen. Infodatensatz
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFODATARECSTRU
        {
            /// <summary>
            /// Marshals to 121 bytes: flag, two UInt32 keys, two int dates, the int aktiv and a
            /// 100-byte res text.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt32 skey;
            public int gueltig_ab;
            public int gueltig_bis;
            // war: duplicate, 0 = alter Datensatz
            // 1 (bei Duplikaten) = refür ARCHIV zugeordneter Datensatz
            // 2 (bei PERIODENAbgrenzung gemacht)
            public int aktiv;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
            public string res;
        }

        /// <summary>
        /// Marshals to 113 bytes. code is a 3-byte buffer and so holds two characters; text holds
        /// up to 100.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ISO_LAENDER_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 nat_key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string code;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 101)]
            public string text;
        }
        /// <summary>
        /// Marshals to 407 bytes: flag, pkey, id, lkey, then five fixed arrays of 12 entries each
        /// (three of doubles, two of ints) with the 12-byte anzahl string between them. anzahl is a
        /// string, not an array, so it holds at most 11 characters. JAHRRECSTRU_ALT is exactly this
        /// record's first 107 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct JAHRRECSTRU
        {
            public byte delete_flag;
            public UInt32 pkey;
            public UInt16 id;
            public UInt32 lkey;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public double[] betrag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public double[] einheit;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public double[] ansatz;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
            public string anzahl;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public int[] abrechnungsdatum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public int[] reserver;  // war res...
        }
        /// <summary>
        /// Marshals to 165 bytes. persnr and datum_lzlg are C# long and therefore 8 bytes each.
        /// betrag1 to betrag12 are twelve separate doubles rather than an array. verbucht is a
        /// 13-entry Int16 array (26 bytes), and a single byte closes the record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct JAHRRECSTRUWL20  	/* WinLohn 2.0 (DATABASE: jahr.dbf) */
        {
            public byte jahr_delete_flag;
            public UInt16 mark;
            public long persnr;         /* internal specialsearch numeric5 */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string lohnart;      /* internal specialsearch numeric6 */
            public long datum_lzlg;     /* internal specialsearch numeric7 */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string fibusoll;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string fibuhaben;  /* internal specialsearch chr13 */
            public double betrag1;
            public double betrag2;
            public double betrag3;
            public double betrag4;
            public double betrag5;
            public double betrag6;
            public double betrag7;
            public double betrag8;
            public double betrag9;
            public double betrag10;
            public double betrag11;
            public double betrag12;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
            public Int16[] verbucht;
            public byte jahrletzter;
        }
        /// <summary>
        /// Marshals to 107 bytes and matches the start of JAHRRECSTRU exactly: same head and same
        /// 12-double betrag array, with nothing after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct JAHRRECSTRU_ALT
        {
            public byte delete_flag;
            public UInt32 pkey;
            public UInt16 id;
            public UInt32 lkey;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public double[] betrag;
        }

        /// <summary>
        /// Marshals to 63 bytes. The date is split into three ints (iJahr, iMonat, iTag), and the
        /// three day and hour values are single-precision floats.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KALENDERRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string kanton;
            public int iJahr;
            public int iMonat;
            public int iTag;
            public byte bFirmenstamm;
            public UInt32 pers_key;
            public UInt32 def_key;
            public byte bFeiertag;
            public float kalendertag;
            public float arbeitstag;
            public float stunden;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string reserve;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KINDERRECSTRU2
        {
            /// <summary>
            /// Marshals to 134 bytes: flag, key, seven Int32 values, a 61-byte vorname, a 20-byte
            /// soznr, a double, an Int16 sex, two Int32 values and a 2-byte res.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public Int32 kind_geb_dat;	// Geburtsdatum
            public Int32 kind_kg_bezug_bis;	// Kindergeld bis
            public Int32 kind_az_bezug_von;	// AZ Anspruch von 
            public Int32 kind_az_bezug_bis; // AZ Anspruch bis 
            public Int32 kind_qs_frist_bis; // QST's "Kinderfrist" bis 
            public Int32 checkAZ;
            public Int32 checkQST;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 61)]
            public string kind_vorname;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string soznr;
            public double korrektur;	// Individ. AZ-Satz Korrektur
            public Int16 sex;            // 0= männlich, 1=weiblich
            public Int32 QSTKinderabzugAnspruch;
            public Int32 QSTKinderabzugEndeAnspruch; // entspricht kind_qs_frist_bis
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string res;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KINDERRECSTRUOLD
        {
            /// <summary>
            /// Marshals to 54 bytes. kind_vorname is only 21 bytes here and comes before the dates,
            /// while KINDERRECSTRU2 puts a 61-byte name after them. The two records therefore share
            /// no offsets past key, and a conversion has to copy field by field rather than byte by
            /// byte.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string kind_vorname;
            public Int32 kind_geb_dat;
            public Int32 m_ActualQSTRecord;
            public Int32 kind_az_bezug_von;
            public Int32 kind_az_bezug_bis;
            public Int32 kind_qs_frist_bis;
            public Int32 checkAZ;
            public Int32 checkQST;
        }
        /// <summary>
        /// Marshals to 60 bytes. The flag is a 1-byte ByValTStr rather than a byte, and mark,
        /// persnr and the four date fields are private, each long taking 8 bytes. Those private
        /// fields still occupy their place in the layout, so only name_kind and the two
        /// one-character strings can be read by name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KINDERRECSTRU_20 // WinLohn 20.0
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public string kinder_delete_flag;
            private UInt16 mark;
            /// <summary>
            /// legacy: persnr maps to number of parent record! 
            /// </summary>
            private long persnr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string name_kind;
            private long geb_dat;
            private long bezug_bis;
            private long bezug_avon;
            private long bezug_abis;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public string kinderletzter;
        }

        /// <summary>
        /// Marshals to 75 bytes. It starts with a UInt16 mark rather than a UInt32 key, and its key
        /// is an Int16 while skey is a UInt32. ko_stellnr holds up to 18 characters and
        /// ko_stellbezeich up to 30.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KSTDEFRECSTRU
        {
            public byte delete_flag;
            public UInt16 mark;		// Kontrollfeld
            // Mit dem ersten Schlüssel können die Sichten 1-5 angezeigt und erfasst werden.
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
            public string ko_stellnr;
            public Int16 stufe;
            public Int16 key;
            // Ist auch der zweite Schlüssel vorhanden können die Sichten 3-5 angezeigt werden.
            // Die Sichten 1-2-3-4-5 müssen dann im Ko-Stellenplan angelegt und aktiviert sein.
            public UInt32 skey;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string ko_stellbezeich;
            public double total;    // wahrscheinlich noch immer Trefferanzahl aus Auswertungen
            public Int16 endstufe;
            public Int16 bLoschFlag;
            public Int16 bAllImport;
        } 

        /// <summary>
        /// Marshals to 103 bytes. Its first 71 bytes match KSTJAHRRECSTRUOLD in type and order.
        /// k_sicht3, k_sicht4, the three mwst values, betragCHF and skres add 32 bytes at the end,
        /// so an old record fits the front of a new one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KSTJAHRRECSTRU
        {
            public byte delete_flag;
            public UInt32 pkey;
            public UInt16 id;
            public UInt32 kkey_s;
            public UInt32 kkey_h;
            public UInt32 lkey;
            public int datum;
            public UInt32 key;
            public UInt32 fibus;
            public UInt32 fibuh;
            public double proz;				/* Prozentualer Anteil fuer die ko-Stelle */
            public double wert;
            public double ansatz;			/* von Lohn_KST uebernommener Betrag */
            public double betrag;
            public UInt32 maske;
            public UInt32 k_sicht3;        // Sicht2
            public UInt32 k_sicht4;        // Sicht3

            // MWST 11.03.2010
            public UInt32 mwst_sollhaben;
            public UInt32 mwst_bruttonetto;
            public UInt32 mwst_schluessel;

            public double betragCHF;		/* 0,0 => nicht umgerechneter Betrag oder CHF */
            public UInt32 skres;            // legacy: Sicht4-Key  (unbenutzt)
        }

        /// <summary>
        /// Marshals to 71 bytes: the shared prefix of KSTJAHRRECSTRU, ending with maske.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KSTJAHRRECSTRUOLD
        {
            public byte delete_flag;
            public UInt32 pkey;
            public UInt16 id;
            public UInt32 kkey_s;
            public UInt32 kkey_h;
            public UInt32 lkey;
            public int datum;
            public UInt32 key;
            public UInt32 fibus;
            public UInt32 fibuh;
            public double proz;             /* Prozentualer Anteil fuer die ko-Stelle */
            public double wert;
            public double ansatz;           /* von Lohn_KST uebernommener Betrag */
            public double betrag;
            public UInt32 maske;
        }
        /// <summary>
        /// Marshals to 79 bytes. The first 39 bytes match KSTRECSTRUOLD. Two sicht keys, two
        /// fibukto keys and six reserve UInt32s (40 bytes) follow.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KSTRECSTRU
        {
            public byte delete_flag;
            public UInt32 pkey;
            public UInt16 id;
            public UInt32 kkey;
            public UInt32 lkey;
            public double proz; // 0,00-100,00 Prozent bei Verteilung
            public double wert;
            public double betrag;
            public UInt32 k_sicht3; // Sicht2
            public UInt32 k_sicht4; // Sicht3
            public UInt32 k_fibukto_h;
            public UInt32 k_fibukto_s;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public UInt32[] k_res;
        }

        /// <summary>
        /// Marshals to 39 bytes: flag, pkey, id, kkey, lkey and three doubles, the prefix of
        /// KSTRECSTRU.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KSTRECSTRUOLD
        {
            public byte delete_flag;
            public UInt32 pkey;
            public UInt16 id;
            public UInt32 kkey;
            public UInt32 lkey;
            public double proz;
            public double wert;
            public double betrag;
        }

        /// <summary>
        /// Marshals to 16 bytes: flag, key and an 11-byte kuerzel of up to 10 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct KUERZEL_PERS_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string kuerzel;
        }

        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LANDSMANNRECSTRU
        {
            public tagMINRECSTRU value;
        }

        /// <summary>
        /// Marshals to 90 bytes. res has no modifier and is private but still fills the last 61
        /// bytes. LCGUELTIGKEITRECSTRU2 keeps the same 90-byte total and the same offsets up to
        /// wert by splitting those 61 bytes into ist_suva (1), res (56) and idx (4).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LCGUELTIGKEITRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 lc;
            public int von;
            public int bis;
            public UInt16 alter_wert;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string persgruppe;
            public UInt16 wert;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 61)]
            string res;
        }

        /// <summary>
        /// Byte-compatible with LCGUELTIGKEITRECSTRU up to and including wert. Its tail adds 1 + 56
        /// + 4 = 61 bytes, the same as the 61-byte res it replaces.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LCGUELTIGKEITRECSTRU2
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 lc;
            public int von;
            public int bis;
            public UInt16 alter_wert;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string persgruppe;
            public UInt16 wert;
            public byte ist_suva;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 56)]
            public string res;
            public int idx;
        }

        /// <summary>
        /// Marshals to 175 bytes. The flag is a one-character ByValTStr. mark, gruppe, maske, total
        /// and ulPos have no modifier and are private, yet they keep their 2 + 2 + 4 + 8 + 4 bytes
        /// in the layout between and after the public text fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOAGROUPRECSTRU
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public string delete_flag;    			
            UInt16 mark;		
            Int16 gruppe;	// Loagruppe		
            Int32 maske;	/* Reserviert fuer Drucklistenoptionen	*/
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string text;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string totaltext;
            double total;
            Int32 ulPos;		
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 92)]
            public string cRes;
        }

        // LohnartenBezeichnungen
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOA_BEZRECSTRU
        {
            /// <summary>
            /// The header field is private here, so the 7 bytes marshal as usual but cannot be read
            /// by name from outside.
            /// </summary>
            tagMINRECSTRU value;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOA_FORMELRECSTRU
        {
            /// <summary>
            /// Same private 7-byte header as LOA_BEZRECSTRU.
            /// </summary>
            tagMINRECSTRU value;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOA_HISTORY_RECSTRU
        {
            /// <summary>
            /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
            /// </summary>
            public tagMINRECSTRU value;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOA_KLASSENRECSTRU
        {
            /// <summary>
            /// Marshals to 97 bytes: a 7-byte head, five UInt32 values, two 31-byte texts of up to
            /// 30 characters each, and two ints.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            public UInt32 klassennr;
            public UInt32 k_vonloa;
            public UInt32 k_bisloa;
            public UInt32 maske;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string bezeichnung;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string zusatztext;
            public int betragpos;
            public int tree_stufe;
        }
        
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOA_LOHNMELDUNG_RECSTRU
        {
            /// <summary>
            /// Marshals to 21 bytes and has no key: flag, versicherung byte, UInt32 loakey, a byte,
            /// the double faktor, a UInt16 and an int.
            /// </summary>
            public byte delete_flag;
            // Loskoppeln
            /* ELM2.1: Enumeration COutputDataType aus 'PersMeldenVK_Anmeldung.h', 'PersMeldenVK_Anmeldung.cpp' bzw.
                'BundesamtSozialversicherung.h', 'BundesamtSozialversicherung.cpp')
             */
            public byte versicherung;
            
            public UInt32 loakey;
            /// LoVoMeldung24.pdf: <seite>
            public byte betrachtungsweise;
            /// LoVoMeldung24.pdf: <faktor>
            public double faktor;
            /// LoVoMeldung24.pdf: <seite>
            public UInt16 betrifft_feld;
            /// Berücksichtigung des BG-Grad bei der ELM-Meldung
            public int bg_grad_beruecksichtigen;          
        } 

        /// <summary>
        /// The header field is private, as in LOA_BEZRECSTRU; the 7 bytes still marshal.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOA_MEMORECSTRU
        {
            tagMINRECSTRU value;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOA_RECSTRU
        {
            /// <summary>
            /// Marshals to 238 bytes, and field widths change often along the record: 4-byte keys
            /// and masks, 8-byte doubles, a run of nine UInt16 values (lc_pfeld1 to verb_pfeld),
            /// four Int16 lc_wert fields and six single-byte options, then the 2-byte k_res1erve
            /// array. Any width change shifts every later field.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string loanr;
            public UInt32 c_status;
            public UInt32 m_eigenschaft;
            /// <summary>
            /// Always four inline UInt32s, 16 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public UInt32 [] k_bezeichner;
            // einfügen in den Nettobetrag
            // loskoppeln vom Checkschlüssel 
            public Int32 b_ksthaben;
            public Int32 b_perskto_h;
            public Int32 b_perskto_s;
            public UInt32 k_fibukto_h;
            public UInt32 k_fibukto_s;
            public UInt32 k_loaklasse;
            public UInt32 k_basisloa;
            public UInt32 m_rundung;
            public double rundung;
            public UInt32 m_pflichtig;
            public UInt32 m_korrektur;
            public UInt32 k_einheit;
            public UInt32 k_ansatz;
            public UInt32 k_loblaeinheit;
            public UInt32 k_loblaansatz;
            public UInt32 k_lcbed3;
            public UInt32 k_verbpers;
            public Int32 b_vorerfass;
            public double vor_einheit;
            public double vor_ansatz;
            public UInt16 lc_pfeld1;
            public UInt16 lc_pfeld2;
            public UInt16 lc_operator1;
            public UInt16 lc_operator2;
            public UInt16 lc_wert1;
            public UInt16 lc_wert2;
            public UInt16 steuerungslc;
            public UInt16 steuerungslc2;
            public UInt16 verb_pfeld;
            public double einheitb;
            public double ansatzb;
            public double bl;
            public UInt32 k_nettoaufloa;
            public double d_genauigkeit;
            public Int32 i_anzrep;
            public Int32 aktid;
            public UInt32 k_memo;
            public UInt32 k_kst100;	/* Loa-Betrag wird das die ganze Summe abgezogen */
            public UInt32 k_verteil_loa;	/* Zugehoerige Verteilloa */
            public UInt32 mwst_aktiv;
            public UInt32 mwst_sollhaben;
            public UInt32 mwst_bruttonetto;
            public UInt32 mwst_schluessel;
            public Int16 ktg_lc_wert;	/* Felder erweitert */
            public Int16 bvg_lc_wert;
            public Int16 ktg_lc_wert2;
            public Int16 bvg_lc_wert2;
            public byte istNotLoaInNettoaufrAbzug;	/* Nicht zulässige Loa(nr.) in NettoAufriss
                                                         Abzug von LC->Wert=LC_Wert_NichtNLA_In_NettoaufrAbzug */
            public byte nla_checkboxF;
            public byte nla_checkboxG;
            public byte qst_detail;		/* Detaillierte Anzeige in Quellensteuer-Monatsabrechnung */
            public byte bvg_vor_rueck;		/* BVG-Vorerfasste Beträge vor oder nach Pensionierung \continued~
                                                         Lohnbestandteil [BVG-Lohnsumme Rückgängig] */
            public byte bvg_faktor;	/* 14.10.03: Einheit wird mit einem Promille-Faktor multipliziert
                                              !otherwise boolean! s.a. form vorerfass errorEdit7  */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte [] k_res1erve;
        }

        /// <summary>
        /// Marshals to 735 bytes. Like the other WL20-style records, it starts with a one-character
        /// ByValTStr flag and a UInt16 mark instead of a byte flag and a UInt32 key. The 121-byte
        /// einheit, ansatz, oeinheit and oansatz buffers each hold up to 120 characters, and the
        /// int maske closes the record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOHNARTRECSTRU
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public string lohnart_delete_flag;
            public UInt16 mark;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string lohnart;
            public Int16 merker;	 /* 0 = Bezuege, 1 = Abzug, 2 = Rabi */
            public Int16 ahv;	

            public Int16 alv;

            public Int16 pk;	

            public Int16 kk;	

            public Int16 suva;	
            public Int16 steuer;	
            public Int16 betragcd;	
            public Int16 korrekt;	/* 1 = ja */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string loabbez1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string loabbez2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string loabbez3;
            public Int16 kumulcd;
            public Int16 runden;	/* 1 = keine Rundung, 2 = einfache Rundung */ 
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string fibusoll;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string fibuhaben;
            public Int16 per_feld1; /* Die folgenden Felder werden zur Ermittlung */
            public Int16 per_feld2; /* des aktuellen Wertes fuer Formel benoetigt */
            public Int16 per_feld3;
            public Int16 wertig1;		
            public Int16 wertig2;
            public Int16 wertig3;
            public Int16 wert1;
            public Int16 wert2;
            public Int16 wert3;

            public Int16 verknuepf1;
            public Int16 verknuepf2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 121)]
            public string einheit;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 121)]
            public string ansatz;
            public Int16 per_feldverbuch; 
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
            public string verb_pers;
            public Int16 aufrechnen;

            public double einheitb;
            public double ansatzb;
            public double bl;

            public Int16 omerker; /* Basis: Lohn */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 121)]
            public string oeinheit;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 121)]
            public string oansatz;
            public Int16 gruppe;	/* Loagruppe */

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public string lohnartletzter;
            public int maske;		/* Drucklistenoptionen */
        } 
        
        /// <summary>
        /// Marshals to 47 bytes: the 7-byte head and 20 UInt16 values. LOHNCODERECSTRU2 has the
        /// same head and count but uses Int64 entries (160 bytes), so values above 65,535 or below
        /// zero fit only there.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOHNCODERECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public UInt16[] swert;
        }

        /// <summary>
        /// Same head and entry count as LOHNCODERECSTRU, with 8-byte signed entries.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOHNCODERECSTRU2
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public Int64[] swert;
        }

        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOHNLAEUFE_RECSTRU
        {
            public tagMINRECSTRU value;
        }

        /// <summary>
        /// Marshals to 1514 bytes. After the head come name buffers, signed int dates and counters,
        /// and a 7-int ld_res array. Then come a one-byte bVorgabe, two 257-byte paths (up to 256
        /// characters each), an 8-byte long, the 505-byte reserve and a 260-byte path.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MANDANTRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
    
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string mandant_kuerzel;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)]
            public string mandant_name;		// Name des Mandanten fuer interne Verwendung 
            
            public int lauthentication; // Veränderungszähler

            // Mandanten-Letztbearbeitung
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string mandant_erstellt_von;
            public int mandant_erstellt_am;
            public int buchhaltungs_jahr;
            public int abrechnungs_datum;
            public int unterschrift_datum;
            public int valuta_datum;          
            // Der Folgemonat			
            public int monat_verbucht_am;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string monat_verbucht_von;
            public int monat_berechnet_am;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string monat_berechnet_von;
            public int jahr_letztermonat_verbuch_am;   // letzter_monat wurde verbucht am JAHR!

            // Check Sys-Datum wegen Fehlern in der Arch-Abrechnung
            public int archiv_oldabdatum;
            public int archiv_oldsysdatum;
            public int monat_info_verbuchtam; 
            // Der Folgemonat im Teillohnbereich
            public int monat_gespeichert;
            public int fibubuchungs_datum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public int[] ld_res;

            /// <summary>
            /// U1 keeps this bool at one byte, so pfad_vorjahr starts right after it.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool bVorgabe;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 257)]
            public string pfad_vorjahr;			// Pfad zum Mandant Vorjahr
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 257)]
            public string pfad_folgejahr;		// Pfad zum Mandant Folgejahr
            /// <summary>
            /// C# long, so this field is 8 bytes wide.
            /// </summary>
            public long fak_banken_decl_id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 505)]
            public string reserve; // war 777
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string letzter_speicherort;
        } 

        /// <summary>
        /// Marshals to 15 bytes: flag, pkey, id and two UInt32 keys.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MONATLOGRECSTRU
        {
            public byte delete_flag;
            public UInt32 pkey;
            public UInt16 id;
            public UInt32 vkey;
            public UInt32 bkey;
        } 

        /// <summary>
        /// Lohnarteneintrag der Abrechnung
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MONATRECSTRU
        {
            /// <summary>
            /// Marshals to 39 bytes: flag, pkey, id, lkey, bkey and the three doubles einheit,
            /// ansatz and betrag.
            /// </summary>
            public byte delete_flag;
            public UInt32 pkey;
            public UInt16 id;
            /// <summary>
            /// Schlüssel der Lohnart des Lohneintrags = Verknüpfung auf Satz in Datei 'loa.dbf'
            /// </summary>
            public UInt32 lkey;
            /// <summary>
            /// Schlüssel der zusätzlichen Korrelation zur BVG-Basistabelle (bei Lohncode 03 bzw. 04 gefüllt)
            /// </summary>
            public UInt32 bkey;        
            public double einheit;      
            public double ansatz;
            public double betrag;
        } 
        /// <summary>
        /// Marshals to 100 bytes. persnr and datum are C# long and take 8 bytes each. The text
        /// fields are 5, 21, 9 and 9 bytes, and a single byte closes the record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MONATRECSTRUWL20
        {
            public byte delete_flag;
            public UInt16 mark;
            /// <summary>
            /// Personalnummer der Abrechnung
            /// </summary>
            public long persnr;        
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string lohnart;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string loabbez1;		// Bezeichnung
            public long datum;
            public double einheit;
            public double ansatz;
            public double betrag;
            public Int16 letz_grati;
            public Int16 verbucht;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string fibusoll;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string fibuhaben;
            public Int16 betragcd;
            public Int16 verb_pers;
            public Int16 akonto;
            public Int16 gruppe;	// Loagruppe
            public byte monatletzter;
        }

        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MONATSAUSWRECSTRU
        {
            public tagMINRECSTRU value;
        }
        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MWSTRECSTRU
        {
            public tagMINRECSTRU value;
        } 

        /// <summary>
        /// Marshals to 31 bytes: flag, key, id, k_nettoloa, two doubles and the Int32 i_anzrep.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NETTORECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            public UInt32 k_nettoloa;
            /**
             * Netto-Wert (kann Absolutwert, Prozent-Satz, ...sein)
             */
            public double d_genauigkeit;
            /**
             * [Netto-Zielbetrag zu Lohnart] -> "Genauigkeit" im Nettoaufriss
             */
            public double d_zielbetrag;
            public Int32 i_anzrep;
        } 
        
        /// <summary>
        /// Marshals to 42 bytes. It has the same field types and order as
        /// PARAMETER_DEFINITION_RECSTRU, with filternr where that struct has gruppe_nr.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NEWFILTERRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 parent;
            public UInt16 filternr;
            public byte endstufe;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
            public string kurzbez;
        }

        /// <summary>
        /// Marshals to 314 bytes. key and pkey are signed Int32 here, while NLA_HEADER_RECSTRU
        /// declares the same names as UInt32. Single-byte flags alternate with Int32 dates and
        /// keys, and the name and street buffers hold 26, 26 and 33 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NLA_HEADER_EXTENSION_REC
        {
            public byte delete_flag;
            public Int32 key;
            public byte typ;
            public Int32 pkey;
            public Int32 NOT_USED_BUT_DIRTY_DATA___EmplParticipationWithoutTaxableIncome;
            public byte IstVerstorben;
            public Int32 VerstorbenAmDatum;
            public byte DiverseExpatriateRuling_Kt;
            public Int32 DiverseExpatriateRuling_Datum;
            public byte IstBesoldungsnachgenuss;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 27)]
            public string Besoldungsnachgenuss_Vorname;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 27)]
            public string Besoldungsnachgenuss_Nachname;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 34)]
            public string Besoldungsnachgenuss_Strasse;
            public Int32 Besoldungsnachgenuss_AddressKey;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 197)]
            public string Reserved;
        }

        /// <summary>
        /// Marshals to 846 bytes. Rz52einhalten is private, yet its 4 bytes still sit between
        /// OtherFringeBenefits and Bemerkungen. Each _Kt byte is followed by its int _Datum, and
        /// the two 256-byte texts hold up to 255 characters each.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NLA_HEADER_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public byte typ; // Konstante-Liste: PersNlaDef.h: NlaHeaderType
            public UInt32 pkey;
            public Int32 Code_A;
            public Int32 Code_F;
            public Int32 Code_G;
            public byte spesen_Kt;
            public int spesen_Datum;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string StaffShareThirdCompany;
            public Int32 ChildAllowancePerAHV;
            public double RelocationCosts;
            public byte StaffShareMarketValue_Kt;
            public int StaffShareMarketValue_Datum;
            public byte StaffShareWithoutTaxableIncome;
            public byte PrivatePartCompanyCar_Kt;
            public int PrivatePartCompanyCar_Datum;
            public int CompanyCarClarify;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string OtherFringeBenefits;
            private Int32 Rz52einhalten;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 246)]
            public string Bemerkungen;
            public byte NoQSTQuittung;
            public byte Auto08Proz;
            public double Kinderzulagen;
            public int MitarbVerkWertNichtGen;
            public int EffSpesenExpatriates;
            public byte StaffShareThirdCompanyOption;
            public int SpesenReglementNichtAnwenden;
            public int KeinWagenInGebrauch;
            public byte SpesenreglementVorhanden;
            public byte NichtBoersenkotiertMitarbeiteroptionen;
            public byte UnechteMitarbeiterbeteiligungen;
        }
        
        /// <summary>
        /// Marshals to 776 bytes: flag, key and three 257-byte texts of up to 256 characters each.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NLA_ZUORD_LANG_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 257)]
            public string text2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 257)]
            public string text3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 257)]
            public string text4;
        }
        // Zuordnungsdatei NLA-Felder--Loakey
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NLA_ZUORD_RECSTRU
        {
            /// <summary>
            /// Marshals to 31 bytes. NLA_ZUORD_RECSTRU2 has identical offsets up to feld_id and
            /// only widens text from 21 to 257 bytes, giving 267.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt32 loa_key;
            public byte feld_id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string text;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NLA_ZUORD_RECSTRU2
        {
            /// <summary>
            /// Same layout as NLA_ZUORD_RECSTRU except that text holds up to 256 characters.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt32 loa_key;
            public byte feld_id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 257)]
            public string text;
        }

        /// <summary>
        /// Marshals to 45 bytes. Its first 41 bytes match VORERFASSRECSTRU in type and order. From
        /// checkLoeschEin on they differ: the two checks are Int16 here but int there.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct OLDVORERFASSRECSTRU
        {
            public byte delete_flag;
            public UInt32 pkey;
            public UInt16 id;
            public UInt32 lkey;
            public UInt16 loaid;
            public UInt32 bkey;        
            public double einheit;     
            public double ansatz;      
            public int vonDatum;       
            public int bisDatum;       
            public Int16 checkLoeschEin;   
            public Int16 checkLoeschAns;
        }

        /// <summary>
        /// Marshals to 1031 bytes: flag, key, id, the active byte and a 1023-byte res text.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct OPTIONENRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            public byte active;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1023)]
            public string res;
        }

        /// <summary>
        /// Marshals to 42 bytes; see NEWFILTERRECSTRU for the same shape.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PARAMETER_DEFINITION_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 parent;
            public UInt16 gruppe_nr;
            public byte endstufe;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
            public string kurzbez;
        }

        /// <summary>
        /// Marshals to 105 bytes: the 7-byte head, two 31-byte names, two Int16 codes, two Int32
        /// dates and six UInt32 references.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PARTNERNAMERECSTRU
        {
	        public byte delete_flag;
	        public UInt32 key;
	        public UInt16 id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string name;
	        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string vorname;	        
	        public Int16 c_anrede;
	        public Int16 c_zivilstand;
	        public Int32 gebdat;
	        public Int32 ehedat;	
	        public UInt32 k_landsmann;
	        public UInt32 k_adr;
	        public UInt32 k_tel;
	        public UInt32 k_wohnort;
	        public UInt32 k_heimatort;
	        public UInt32 maske;
        }

        /// <summary>
        /// Marshals to 18 bytes: flag, key, one byte and three UInt32 values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERIODENABGRENZRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public byte kalendermonat;
            public UInt32 vonTag;
            public UInt32 bisTag;
            public UInt32 abrechnungsperiode;
        }

        // Personelle Detaildaten
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERSAGBESCHDEFRECSTRU
        {
            /// <summary>
            /// Marshals to 11 bytes: flag, key, UInt16 p_id and a UInt32. PERSELMDEFRECSTRU,
            /// PERSLOA05DEFRECSTRU and PERSLOADEFRECSTRU have exactly this layout and differ only
            /// in the last field's name.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt16 p_id;
            public UInt32 fafeld_key;
        }
        
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERSELMDEFRECSTRU
        {
            /// <summary>
            /// Same 11-byte layout as PERSAGBESCHDEFRECSTRU.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt16 p_id;
            public UInt32 loafeld_key;
        }
        
        /// <summary>
        /// Personelle Fibu-Konten
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERSFIBURECSTRU
        {
            /// <summary>
            /// Marshals to 145 bytes: flag, two UInt32 keys, two int dates, two UInt32 keys and a
            /// 30-entry UInt32 reserve (120 bytes).
            /// </summary>
            public byte delete_flag;
            public UInt32 pkey;
            public UInt32 lkey;
            /// <summary>
            /// von-Datum, Pooldatentyp CUT_Helper.TimestampDea.convFromInt(lValue)
            /// </summary>
            public int vonDatum;
            /// <summary>
            /// bis-Datum, Pooldatentyp CUT_Helper.TimestampDea.convFromInt(lValue)
            /// </summary>
            public int bisDatum;
            public UInt32 k_fibukto_h;
            public UInt32 k_fibukto_s;
            // Reserve
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public UInt32[] reserve;
        }

        /// <summary>
        /// Personelle Loa-Defaults für Jahr 2006 firmen-unabhängige Übergangsloawerte
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERSLOA05DEFRECSTRU
        {
            /// <summary>
            /// Same 11-byte layout as PERSAGBESCHDEFRECSTRU.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt16 p_id;
            public UInt32 loafeld_key;
        }

        /// <summary>
        /// Personelle Loa-Defaults
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERSLOADEFRECSTRU
        {
            /// <summary>
            /// Same 11-byte layout as PERSAGBESCHDEFRECSTRU.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt16 p_id;
            public UInt32 loafeld_key;
        }
       
        // Mitarbeiterplanung
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERSPLANUNGRECSTRU
        {
            /// <summary>
            /// Marshals to 21 bytes. FeldbezKey is a UInt16, so the -1 its summary mentions is
            /// stored as 0xFFFF (65,535). Both AusfDat values are UInt32, not the signed int used
            /// for dates in most other records.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            /// <summary>
            /// Schlüssel des Objektes 'person.dbf'
            /// </summary>
            public UInt32 p_key;
            /// <summary>
            /// beschreibendes, vom Benutzer festgelegtes Feld -> 'bezkatal.dbf' BezNr
            /// </summary>
            public UInt16 p_id;     
            /// <summary>
            /// -1 bzw. 0xFFFF: neueres Feld (ab 2018-03-14)
            /// </summary>
            public UInt16 FeldbezKey;
            /// <summary>
            /// Soll-Datum zum Erreichen des neuen Wertes
            /// </summary>
            public UInt32 AusfDat_Soll;       
            /// <summary>
            /// Datum der realem Einführung des neuen Wertes
            /// </summary>
            public UInt32 AusfDat_Ist;

        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERSPLANUNGRECSTRUEXT
        {
            /// <summary>
            /// Marshals to 1292 bytes: flag, three UInt32 values, a 255-byte Grund of up to 254
            /// characters and a 1024-byte Reserve.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            /// <summary>
            /// Referenz 'redpl.dbf' => key
            /// </summary>
            public UInt32 fk_id;
            /// <summary>
            /// Referenz PLZ / Ortsnummer
            /// </summary>
            public UInt32 fk_ort;
            /// <summary>
            /// von Benutzer eingegebener beliebiger Grund für die Änderung
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string Grund;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
            public string Reserve;
        }

        // Mitarbeiter DEMO-Beträge
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERSRESBETRRECSTRU
        {
            /// <summary>
            /// Wraps tagMINRECSTRUD, so the record is 15 bytes: the 7-byte header plus one double.
            /// </summary>
            public tagMINRECSTRUD value;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERSRESDATERECSTRU
        {
            /// <summary>
            /// Wraps tagMINRECSTRUL, so the record is 87 bytes: the 7-byte header plus 20 Int32
            /// values.
            /// </summary>
            public tagMINRECSTRUL value;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERSRESTXTRECSTRU
        {
            /// <summary>
            /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
            /// </summary>
            public tagMINRECSTRU value;
        }

        /// <summary>
        /// Personelle Ausbildungsdetails
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERS_AUSBILDRECSTRU
        {
            /// <summary>
            /// Marshals to 295 bytes: flag, key, p_pkey, p_id, int and UInt32 fields, a double, the
            /// int b_abgeschlossen and a 256-byte reserve.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt32 p_pkey;
            public UInt16 p_id;
            public int d_ausb_von;
            public UInt32 k_ausb;
            public int d_verpflichtet_bis;
            public int d_ausb_bis;
            public double d_betrag;
            public int b_abgeschlossen;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string reserve;
        }

        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERS_HISTORY_RECSTRU
        {
            public tagMINRECSTRU value;
        }

        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERS_MEMORECSTRU
        {
            public tagMINRECSTRU value;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PERS_ZUSATZDATEN_RECSTRU
        {
            /// <summary>
            /// Marshals to 125 bytes. There is no separate key, and persKey follows the flag
            /// directly. The 20-byte text fields hold 19 characters and bildchen holds 79.
            /// </summary>
            public byte delete_flag;
            public UInt32 persKey;
            /// <summary>
            /// AHV-Nr in einem 20-Zeichen String, '\0'-terminiert
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string soznr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string bildchen;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string pdfpasswort;
        }
        /// <summary>
        /// Marshals to 261 bytes. aktiv is private and one byte wide through U1, and pfad holds up
        /// to 259 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PFADE
        {
            [MarshalAs(UnmanagedType.U1)]
            bool aktiv;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string pfad;
        }

        /// <summary>
        /// Marshals to 33 bytes. Every field but delete_flag is private, so all values after the
        /// flag marshal in place but can be read by name only inside the struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PLANUNGSRECSTRU
        {
            public byte delete_flag;
            UInt32 key;                 // key zum vollständigen Datensatz in anderem File
            UInt16 lauf_nr;             // fortlaufende Nummer für eindeutige  Zuordnung
            UInt32 feldnr;              // logische Feldnummer im zu ändernden Datensatz
            double alt_wert;            // alter Wert im zu ändernden Datensatz
            double neu_wert;            // neuer Wert im zu ändernden Datensatz
            Int32 ausfuehr_datum;       // Ausführungsdatum
            Int16 status;               // 0= nicht ausgeführt, 1= ausgeführt
        }

        /// <summary>
        /// Marshals to 64 bytes. PLZORTRECSTRU_OLD is exactly its first 24 bytes: the same flag,
        /// key, plz, kt and land. Gemeindenummer, Flags and the 37-byte reserve extend it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PLZORTRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string plz;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string kt;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string land;
            public Int16 Gemeindenummer;
            public byte Flags;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 37)]
            public string reserve;	// 37 statt 36, eine für den letzten '\0' Buchstaben
        }

        /// <summary>
        /// Marshals to 24 bytes. key is private here, though it still takes bytes 1 to 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PLZORTRECSTRU_OLD
        {
            public byte delete_flag;
            UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string plz;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string kt;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string land;
        }
        /// <summary>
        /// gibt das Info-Feld (z.B. Anzahl Records, Länge einer Datei)
        /// </summary>
        public struct PL_RES
        {
            /// <summary>
            /// PL_BYTELENGTH, PL_RECORDANZAHL, PL_MAXRECORDZAHL
            /// </summary>
            public uint res_type;
            /// <summary>
            /// 0 falls nicht versorgt oder nüztlich
            /// </summary>
            public uint res_num;
            /// <summary>
            /// info is the third 4-byte field. The struct has no StructLayout attribute, so the C#
            /// default of sequential layout with default packing applies. With three 4-byte fields,
            /// that still gives 12 bytes with no padding.
            /// </summary>
            public int info;
        }

        /// <summary>
        /// Marshals to 54 bytes: flag, two UInt32 keys, a 21-byte and a 16-byte code (up to 20 and
        /// 15 characters), and two int dates.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct QSTCODERECSTRU
        {
            public byte delete_flag;
            public UInt32 keyNr;
            public UInt32 pkey;          // fremder Schlüssel
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string QSCodeI;      // intern
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string QSCodeE;      // extern
            public int vonDatum;
            public int bisDatum;
        }

        /// <summary>
        /// Marshals to 102 bytes: flag, key, a 17-byte QSCode of up to 16 characters, and ten
        /// doubles (Bruttovon, Bruttobis, Tab, Tab0 to Tab6).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct QSTRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
            public string QSCode;
            public double Bruttovon;
            public double Bruttobis;
            public double Tab;
            public double Tab0;
            public double Tab1;
            public double Tab2;
            public double Tab3;
            public double Tab4;
            public double Tab5;
            public double Tab6;
        }

        /// <summary>
        /// Marshals to 56 bytes. The three single bytes Kinder, version and reserve sit between the
        /// two 9-byte buffers and QSCodeE, and the two Mutationsgrund bytes close the record after
        /// the int dates.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct QST_CODE_MIT_GRUND_REC
        {
            public byte delete_flag;          // delete_flag, loeschkennung
            public UInt32 keyNr;              // key
            public UInt32 pkey;               // fremder schlüssel

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string PLZ;				// PLZ Wert oder LC-Key oder FixAbzug 
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Arbeitsort;		// Arbeitsort-Kz oder LC-Key

            public byte Kinder; // Kinder 0=nicht definiert, 1= 0 Kinder
            public byte version;		/* Versionsnummer des Programms */
            public byte reserve;		// OLD_CHANGE_KIND = 1, OLD_CHANGE_CLOSER = 2;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string QSCodeE;      // extern
            public int vonDatum;
            public int bisDatum;
            public byte vonMutationsGrund;
            public byte bisMutationsGrund;
        }

        /// <summary>
        /// Marshals to 1067 bytes. Its keys are signed Int32. SSL_Nr holds up to 250 characters and
        /// Reserve up to 768.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct QST_EXT
        {
            public byte delete_flag;          // delete_flag, loeschkennung
            public Int32 qstKey;              // key
            public Int32 personKey;           // fremder schlüssel

            public Int32 WochentlicheSchweizerAdresse_Key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
            public string WochentlicheSchweizerAdresse_Strasse;

            public Int32 Buchungskreis_Key;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 251)]
            public string SSL_Nr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 769)]
            public string Reserve;
        }

        /// <summary>
        /// Marshals to 512 bytes. Up to and including Rente, its fields match QST_REC2ALT in type
        /// and order (386 bytes), so an old record fills the front of a new one. Arbeit2 through
        /// PartnerSozialversicherungUnbekannt add the remaining 126 bytes. CodeOffen's Obsolete
        /// attribute does not affect the layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct QST_REC2
        {
            public byte delete_flag;          // delete_flag, loeschkennung
            public UInt32 keyNr;              // key
            public UInt32 pkey;               // fremder schlüssel
            public int vonDatum;
            public int bisDatum;

            public byte b_QSTTAB;		/* TRUE:: Quellensteuertabelle verwenden DEFAULT 	*/
            public byte b_Netto;		/* TRUE:: Nettosteuer, FALSE:: Bruttosteuer		*/
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string QSTCode;	/* Headercode (25.02.99 von 8 auf 16 Zeichen) 	*/

            public UInt32 k_QSTOrt;		/* Arbeitsort (PLZ nagegeben)					*/
            public Int16 Kinder;		/* Anzahl Kinder lt. al4 				      */
            public Int16 konkubinat;		/* verheiratet/Konkubinat lt. al4 (KK)*/
            public Int16 Aufentalt;		/* Aufenthaltsstatus lt. Dienstmitteilung al4.*/
            public Int16 ProzInCH;		/* Anwesenheit in Prozent in der CH lt.Dienstmitteilung al4*/
            public double FixAbzug;		/* Fixer Abzug lt. Dienstmitteilung al4 	*/

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string P_Name;	// sonst Arbeitnehmer Key:k_qstkanton als ankerstelle STV 
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string P_Vorname;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string P_soznr;
            public int P_Gebdat;
            public UInt32 k_P_Landsmann;
            public byte P_Sepaddr;	// Separate Adresse form der Steuerverwaltung FAK etc Besonderheit (LU)
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 43)]
            public string P_Strasse;

            public UInt32 k_Arbeitsplatz;
            public UInt32 k_KorrekturBack;		/* Korrektur fuer die Ruecksteuer-Berechnungsart in Prozenten */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string P_Zusatz;

            public Int16 V_Monat;		/* int, neu seit Version 1.22 		*/
            public double LastTax;		/* double, neu seit Version 1.22	*/

            public UInt32 P_k_wohnort;
            public byte P_Lohn;
            public byte P_Rente;
            public byte P_Nebenerwerb;

            public UInt32 P_k_arbeitsort;
            public Int32 P_vonArbRente;
            public Int32 P_bisArbRente;
            public Int16 P_c_konfession;
            public UInt32 k_Korrektur;		// DEFAULT
            /// <summary>
            /// With the struct's default ANSI character set, each char field marshals as one byte,
            /// though a C# char is two bytes in memory; the 512-byte total counts Typ and Status as
            /// one byte each.
            /// </summary>
            public char Typ;
            public char Status;

            public Int16 M_Monat;		/* int, neu seit Version 1.22 		*/
            public double QSTBetrag;		/* double, neu seit Version 1.22	*/

            public Int16 AndereAktivitaeten;	/* Anzahl WL-relevante Aktivitaeten */
            public byte Nebenerwerb;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
            public string Bemerkung;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string TageInCH;

            public Int32 GrundEintritt;
            public Int32 GrundMutation;
            public Int32 GrundAustritt;
            public Int16 SpezialCode;
            // old fields, no longer used, but true in size
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)] [Obsolete]
            public string CodeOffen;
            public double QSTInkasso;		// QST-Inkasso statt QST_Abzug %
            public double QSTBasis;			// QST_Abzug
            public byte KorrVStA;
            public byte Rente;
            public double Arbeit2;			// BETA-Code		Zahlwert
            public Int16 Arbeit2_typ;		// BETA-Code		Code-Typ:	0=Rohcode 1=Varchar 
            public Int16 UnterhaltsPflicht;
            public double QST_SB_Lohn;
            public double QST_Lohn;
            /// <summary>
            /// Always 11 inline doubles, 88 of the 126 bytes this struct adds over QST_REC2ALT.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public double[] Ausgleich;
            public double QST_Lohn_Aper;

            public byte SpeziellBewilligtKSTV;
            public byte PartnerSozialversicherungUnbekannt;
        }

        /// <summary>
        /// Quellensteuer bis Ende 2009
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct QST_REC2ALT
        {
            /// <summary>
            /// Marshals to 386 bytes and ends at Rente. QST_REC2 repeats these fields unchanged and
            /// appends its own.
            /// </summary>
            public byte delete_flag;          // delete_flag, loeschkennung
            public UInt32 keyNr;              // key
            public UInt32 pkey;               // fremder schlüssel
            public int vonDatum;
            public int bisDatum;

            public byte b_QSTTAB;		/* TRUE:: Quellensteuertabelle verwenden DEFAULT 	*/
            public byte b_Netto;		/* TRUE:: Nettosteuer, FALSE:: Bruttosteuer		*/
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string QSTCode;	/* Headercode (25.02.99 von 8 auf 16 Zeichen) 	*/

            public UInt32 k_QSTOrt;		/* Arbeitsort (PLZ nagegeben)					*/
            public Int16 Kinder;		/* Anzahl Kinder lt. al4 				      */
            public Int16 konkubinat;		/* verheiratet/Konkubinat lt. al4 (KK)*/
            public Int16 Aufentalt;		/* Aufenthaltsstatus lt. Dienstmitteilung al4.*/
            public Int16 ProzInCH;		/* Anwesenheit in Prozent in der CH lt.Dienstmitteilung al4*/
            public double FixAbzug;		/* Fixer Abzug lt. Dienstmitteilung al4 	*/

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string P_Name;	// sonst Arbeitnehmer Key:k_qstkanton als ankerstelle STV 
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string P_Vorname;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string P_soznr;
            public int P_Gebdat;
            public UInt32 k_P_Landsmann;
            public byte P_Sepaddr;	// Separate Adresse form der Steuerverwaltung FAK etc Besonderheit (LU)
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 43)]
            public string P_Strasse;

            public UInt32 k_Arbeitsplatz;
            public UInt32 k_KorrekturBack;		/* Korrektur fuer die Ruecksteuer-Berechnungsart in Prozenten */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string P_Zusatz;

            public Int16 V_Monat;		/* int, neu seit Version 1.22 		*/
            public double LastTax;		/* double, neu seit Version 1.22	*/

            public UInt32 P_k_wohnort;
            public byte P_Lohn;
            public byte P_Rente;
            public byte P_Nebenerwerb;

            public UInt32 P_k_arbeitsort;
            public Int32 P_vonArbRente;
            public Int32 P_bisArbRente;
            public Int16 P_c_konfession;
            public UInt32 k_Korrektur;		// DEFAULT
            public char Typ;
            public char Status;

            public Int16 M_Monat;		/* int, neu seit Version 1.22 		*/
            public double QSTBetrag;		/* double, neu seit Version 1.22	*/

            public Int16 AndereAktivitaeten;	/* Anzahl WL-relevante Aktivitaeten */
            public byte Nebenerwerb;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
            public string Bemerkung;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
            public string TageInCH;

            public Int32 GrundEintritt;
            public Int32 GrundMutation;
            public Int32 GrundAustritt;
            public Int16 SpezialCode;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string CodeOffen;
            public double QSTInkasso;		// QST-Inkasso statt QST_Abzug %
            public double QSTBasis;			// QST_Abzug
            public byte KorrVStA;
            public byte Rente;
        }

        /// <summary>
        /// Marshals to 476 bytes: the head (flag, k_persnr, id, k_lohnart), three 13-entry double
        /// arrays (312 bytes), a 9-byte loanr and four 36-byte texts of up to 35 characters each.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct REKAPRECSTRU
        {
            public byte delete_flag;
            public UInt32 k_persnr;
            public UInt16 id;
            public UInt32 k_lohnart;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
            public double[] total;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
            public double[] toteinheit;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
            public double[] totansatz;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string loanr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]	// 35 ->36
            public string bez1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]	// 35 ->36
            public string bez2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]	// 35 ->36
            public string bez3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]	// 35 ->36
            public string bez4;
        } 

        /// <summary>
        /// Marshals to 113 bytes: flag, key, lauf_nr, a 4-byte fileid, mixed Int32 and text fields,
        /// two option bytes, a 48-byte reserve and a 3-byte taart of two characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SAD_INFO_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 lauf_nr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string fileid;
            public Int32 lfaelligkeit;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
            public string lastkonto;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
            public string taxkonto;
            public Int32 sanr;		// protokolierte Transaktionsnummer
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string publicdatentraegerid;
            public byte zeichensatz;
            public byte ohneCRLF;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
            public string reserve;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string taart;
        }

        /// <summary>
        /// Marshals to 21 bytes: flag, key and four Int32 values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SHARE_NOINCOME_REASON_RECSTRU
        {
	        public byte delete_flag;
	        public UInt32 key;
	        public Int32 AnwartschaftlicheRechte;
            public Int32 Verausserungssperre;
	        public Int32 NichtBewertbareOptionen;
            public Int32 GesperrteMitarbeiteroptionen;
        }

        /// <summary>
        /// Marshals to 89 bytes: flag, three UInt32 keys, two text buffers (18 and 30 characters),
        /// two bytes, two Int32 dates and a four-entry Int32 ld_res.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SICHTDEFRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;    // Schlüssel auf Individuellem Ko 
            public UInt32 skey;
            public UInt32 parent; // 0 = Root-Level, >0 = ID des übergeordneten Datensatzes
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
            public string sicht_nr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string sicht_bezeich;	/* vollstaendige Bezeichnung */
            public byte endstufe;
            public byte allezulassen_aktiv;
            public Int32 vondatum;	
            public Int32 bisdatum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Int32[] ld_res;
        }

        /// <summary>
        /// Marshals to 385 bytes: flag, key, four 31-byte sort texts and a 256-byte sortier_res.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SICHTSORTDEFREC
        {
            public byte delete_flag;
            public UInt32 key;    
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string sortier1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string sortier2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string sortier3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string sortier4;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string sortier_res;
        }

        /// <summary>
        /// Marshals to 68 bytes. Many fields have no modifier and are private (key, id, key_ASM,
        /// the six BIGA values, ActivityRate, the two doubles, VerliehenesPersonal, Stammpersonal),
        /// yet each keeps its bytes in the layout. Every bool carries U1, so the seven flags after
        /// BIGA_Lohnform take seven bytes, not twenty-eight.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STATISTIK_PERS_RECSTRU
        {
            public byte delete_flag;

            UInt32 key;		/* -> id in person.dbf	(pkey) */
            UInt16 id;


            // neue ASM-Nummer
            UInt32 key_ASM;
            UInt16 BIGA_Ausbildung;
            UInt16 BIGA_Anforderung;
            UInt16 BIGA_Berufl_Stell;
            UInt16 BIGA_Taetigkeit;
            UInt16 BIGA_Lohnvereinb;
            UInt16 BIGA_Lohnform;
            [MarshalAs(UnmanagedType.U1)]
            public bool bAusschliessenBIGA; /* UINT8 */
            [MarshalAs(UnmanagedType.U1)]
            public bool bAusschliessenASM;	/* UINT8 */
            [MarshalAs(UnmanagedType.U1)]
            public bool bAusschliessenBESTA;	/* UINT8 */
            [MarshalAs(UnmanagedType.U1)]
            public bool bMAkonvertiert;	/* Bereits Konvertiert ja/nein	*/
            [MarshalAs(UnmanagedType.U1)]
            public bool bIndividWorkTime;
            [MarshalAs(UnmanagedType.U1)]
            public bool bWorkingSteady;		/* Arbeitsverhaeltnis auf unbeschraenkte Dauer */
            [MarshalAs(UnmanagedType.U1)]
            public bool bWorkingUnSteady;		/* Arbeitsverhaeltnis auf beschraenkte Dauer */

            UInt16 ActivityRate; // 3 Nachkommastellen
            double WeeklyHours;
            double WeeklyLessons;        /* Anzahl Lektionen Lehrer pro Woche */


            UInt16 VerliehenesPersonal;
            UInt16 Stammpersonal;

            public byte ArtDerLohnzahlung;
            public byte Informationen;

            public byte Vertragsarten;			/* 9 Arten */
            public byte IndividuellFerienanspruch;	/* 2 Arten */
            public byte Ferienanspruch;		/* 3 Arten */
            [MarshalAs(UnmanagedType.U1)]
            public bool IsActivityRateMigrated;
            public byte Saisonier;
            public byte TemporaerAngestellt;
            public byte Buchungskreis;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
            public string reserve;
        }

        /// <summary>
        /// Status der Mandantendaten hinsichtlich Berechnen, Verbuchen, Archivieren)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STATUSRECSTRU
        {
            /// <summary>
            /// Wert wird im EntwicklerModus verwendet zum Einlesen alter WinLohn-Datensätze
            /// </summary>
            public Int32 berechdat;
            /// <summary>
            /// Wert wird im EntwicklerModus verwendet zum Einlesen alter WinLohn-Datensätze
            /// </summary>
            public Int32 verbuchdat;
            /// <summary>
            /// Wert wird im EntwicklerModus verwendet zum Einlesen alter WinLohn-Datensätze
            /// </summary>
            public Int32 archiv_oldabdatum;     // Archivierungs-abdatum
            /// <summary>
            /// Wert wird im EntwicklerModus verwendet zum Einlesen alter WinLohn-Datensätze
            /// </summary>
            public Int32 archiv_oldsysdatum;    // Archivierungs-Sys-datum
        }

        /// <summary>
        /// Marshals to 9 bytes: flag, UInt32 key and Int32 LTextNr. USELISTTEXTRECSTRU has the same
        /// layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SYSLISTTEXTRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public Int32 LTextNr;
        }

        
    
        /// <summary>
        /// Same 7-byte header-only layout as the other tagMINRECSTRU wrappers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TELRECSTRU
        {
            public tagMINRECSTRU value;
        }

        /// <summary>
        /// Marshals to 9 bytes: flag and two UInt32 values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TITEL_PERS_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt32 k_deftitel;
        }

        /// <summary>
        /// Marshals to 59 bytes. Bezeichnung is private but still fills the last 50 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UNI_BUCHUNGSKREIS_RECSTRU
        {
            public byte delete_flag;
            public UInt32 ID;
            public UInt32 Type;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            string Bezeichnung;
        }

        /// <summary>
        /// Same 9-byte layout as SYSLISTTEXTRECSTRU.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct USELISTTEXTRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public Int32 LTextNr;
        }

        /// <summary>
        /// Marshals to 1146 bytes. USERRECSTRU_1 has identical offsets and widths. The difference
        /// is that p_wort here is a 31-entry byte array, which keeps all 31 raw bytes, while
        /// USERRECSTRU_1 turns the same bytes into an ANSI string that ends at the first zero byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct USERRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string benutzerkuerzel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
            public byte[] p_wort;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
            public string name;	/* Vornamen, Nachnamen, formlos */
            public UInt32 gruppe;
            public Int32 lauthentication;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
            public string reserve;   // war: 1023
        }

        /// <summary>
        /// Same 1146-byte layout as USERRECSTRU, with p_wort read as a string rather than raw
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct USERRECSTRU_1
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string benutzerkuerzel;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string p_wort;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
            public string name;			/* Vornamen, Nachnamen, formlos */
            public UInt32 gruppe;
            public Int32 lauthentication; // Veränderungszähler
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
            public string reserve;   // war: 1023
        }

        /// <summary>
        /// Für die Mandantenrechteverwaltung
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct USER_GRP_RECSTRU
        {
            /// <summary>
            /// Marshals to 3128 bytes: head, a 41-byte name, an Int32 counter, the 2048-byte filter
            /// array, two Int16 values and a 1024-byte reserve.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string grp_name;
            public Int32 lauthentication;  // Veränderungszähler
            /// <summary>
            /// Mandantenrechte
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
            public byte[] filter;
            public Int16 b1;
            public Int16 b2;
            /// <summary>
            /// AUTH_ALL_PERS, AUTH_ALL_PERSDATA, AUTH_ALL_MONATSLOG, AUTH_STAMMBLATT, AUTH_DATENEX, AUTH_PROTOK, AUTH_LDY_BIRTHDAYLIST
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
            public string reserve;
        }
       
        /// <summary>
        /// Detaildaten zu Überweisungen
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VERGUETDETAILSRECSTRU
        {
            /// <summary>
            /// Marshals to 331 bytes: head, two UInt32 keys, a 100-byte iban_nr, Int16 isESR, a
            /// 58-byte ESR, a 140-byte text, two Int32 bounds and two reserve UInt32s.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            /// <summary>
            /// Schlüssel auf Überweisung
            /// </summary>
            public UInt32 k_verguet;
            /// <summary>
            /// Referenz zu Schlüssel 'beguenst.dbf'
            /// </summary>
            public UInt32 k_beguenst;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
            public string iban_nr;
            public Int16 isESR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 58)]
            public string ESR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 140)]
            public string char_res;
            /// <summary>
            /// von-Wert, wird aus DTA-Datei initialisiert.
            /// </summary>
            public Int32 verguet_von;
            /// <summary>
            /// bis-Wert, dito.
            /// </summary>
            public Int32 verguet_bis;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public UInt32[] skey_res;
        }

        /// <summary>
        /// SWIFT/IBAN Formatierung
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VERGUETRECSTRU
        {
            /// <summary>
            /// Marshals to 57 bytes. kto_nr holds up to 29 characters, and two single bytes follow
            /// the double kto_betrag and the Int16 art.
            /// </summary>
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            public UInt32 k_clearing;
            public Int16 kto_zahlprior;
            public Int16 kto_dtaart;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
            public string kto_nr;
            /// <summary>
            /// 01.10.09: [float -> double]
            /// </summary>
            public double kto_betrag;
            public Int16 art;
            public byte kto_betrag_interpretation;
            public byte kto_prozentbezug;
        }

        /// <summary>
        ///  QST: Versicherer Kontakte
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VERSICHERER_KONTAKT_REC
        {
            /// <summary>
            /// Marshals to 376 bytes. key is a signed Int32, and the 100-, 100-, 120- and 50-byte
            /// buffers each hold one character fewer than their width.
            /// </summary>
            public byte delete_flag;          // delete_flag, loeschkennung
            public Int32 key;              // key
            public byte key_referee;
            // 100
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
            public string name;
            // 100
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
            public string vorname;
            // 120
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 120)]
            public string mail_adress;
            // 50
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string reserve;  // war res
        }

        /// <summary>
        ///  QST: Versicherer
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VERSICHERER_REC
        {
            /// <summary>
            /// Marshals to 429 bytes. key, gueltig_ab, uid_unknown and ort are signed Int32. nummer
            /// holds up to 99 characters and kundenNr up to 76.
            /// </summary>
            public byte delete_flag;        // delete_flag, loeschkennung
	        public Int32 key;               // key
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
            public string nummer;
	        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 77)]
            public string kundenNr;	// Kundennr
	        public Int32 gueltig_ab;        // datum
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
            public string uid_bfs;        // war res
	        public Int32 uid_unknown;       // war res;
            /// <summary>
            /// 100
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
            public string name;		        // Versicherer (Kundenadresse)
            /// <summary>
            /// 50
            /// </summary>
	        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string adress_zusatz ;	// 2.
	        /// <summary>
            /// 70
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 70)]
            public string strasse ;		// Strasse [Nr]
	        public Int32 ort ;			    // PLZ & Ortnr, 'ort.dbf' Referenzfeld
        }

        /// <summary>
        /// ist eine Filterdatei in der Infofilterfunktion
        /// die beschriebenen Felder einer Datei lassen sich abfragen
        /// </summary>
        public struct VERSICHERUNGSLOESUNG_EXT  // nur von ELM aus verwendet
	    {
            /// <summary>
            /// The struct has no StructLayout attribute, so the default sequential layout and ANSI
            /// character set apply. All its fields are bytes or byte-wide character buffers, so no
            /// padding appears: 1 + 1 + 4 + 4 + 1 + 11 + 500 = 522 bytes.
            /// </summary>
            public byte delete_flag;     // delete_flag, loeschkennung
            /// <summary>
            /// ELM2.1: 1 'AHV', 2 'ALV',  3 'UVGBU', 4 'UVGNBU', 5 'BVG', 6 'FAK', 7 'QST-Abzug'
            /// </summary>
	        public byte versicherung;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string persgruppe;		// Gruppe Person ->'Stammdaten'.PERSGRUP
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string Reserve1;
            /// <summary>
            /// ELM2.1: Mapping der Gruppenkategorie, resultierend und BVG-Code-Zugehörigkeit in [BVGCODE->BvgCodeNummer]
            /// </summary>
            public byte kategorie;      // Kategorie BVG-Gruppe, resultierend in [BVGCODE->BvgCodeNummer]
            /// <summary>
            /// ELM2.1 Gruppe_ELM MELDEGRUPPE
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] 
            public string Gruppe_ELM;
        	[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 500)]
            public string Reserve;
        }
        /// <summary>
        /// ist eine Filterdatei in der Infofilterfunktion
        /// die beschriebenen Felder einer Datei lassen sich abfragen
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VERSICHERUNGSLOESUNG_REC
        {
            /// <summary>
            /// Marshals to 99 bytes. persgruppe is a single byte here, while
            /// VERSICHERUNGSLOESUNG_REC2 makes it a 4-byte string and inserts Gruppe_ELM before
            /// kategorie. The two records therefore share offsets only for the first two bytes.
            /// </summary>
            public byte delete_flag;     // delete_flag, loeschkennung
            /// <summary>
            /// ELM2.1: 1 'AHV', 2 'ALV',  3 'UVGBU', 4 'UVGNBU', 5 'BVG', 6 'FAK', 7 'QST-Abzug'
            /// </summary>
	        public byte versicherung;
            /// <summary>
            /// Gruppe Person ->'Stammdaten'.PERSGRUP
            /// </summary>
            public byte persgruppe;
            /// <summary>
            /// ELM2.1: Kategorie UVGBU/UVGNBU, ELM-'Gruppen'-Festlegung resultierend in [SUVCA->SuvcaNummer]
            /// BVG: Kategorie BVG-Gruppe, ELM-'Gruppen'-Festlegung resultierend in [BVGCODE->BvgCodeNummer]
            /// </summary>
            public byte kategorie;
            /// <summary>
            /// Formatierter Text des ELM-Feldes "CodeListen".[Code (ohne Namespace)]
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string beschreibung;
            public double minLohn;
            public double maxLohn;
            public double AnM;
            public double AnW;
            public double AgM;
            public double AgW;
            public double bvgKoordBeitrag;
            /// <summary>
            /// BVG-Lohn-Eintritt-Schwellenwert [CHF]
            /// </summary>
            public double bvgEintrittsSchwelle;
        }

        /// <summary>
        /// ist eine Filterdatei in der Infofilterfunktion
        /// die beschriebenen Felder einer Datei lassen sich abfragen
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VERSICHERUNGSLOESUNG_REC2
        {
            /// <summary>
            /// Marshals to 106 bytes: two bytes, two 4-byte texts of three characters each,
            /// kategorie, a 31-byte beschreibung and eight doubles.
            /// </summary>
            public byte delete_flag;     // delete_flag, loeschkennung
            /// <summary>
            /// ELM2.1: 1 'AHV', 2 'ALV',  3 'UVGBU', 4 'UVGNBU', 5 'BVG', 6 'FAK', 7 'QST-Abzug'
            /// </summary>
	        public byte versicherung;
            /// <summary>
            /// Gruppe Person ->'Stammdaten'.PERSGRUP
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)] // statt 7
            public string persgruppe;
            /// <summary>
            /// ELM2.1 Gruppe_ELM MELDEGRUPPE
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)] // statt 11
            public string Gruppe_ELM;
            public byte kategorie;
            /// <summary>
            /// Formatierter Text des ELM-Feldes "CodeListen".[Code (ohne Namespace)]
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string beschreibung;
            public double minLohn;
            public double maxLohn;
            public double AnM;
            public double AnW;
            public double AgM;
            public double AgW;
            public double bvgKoordBeitrag;
            public double bvgEintrittsSchwelle;
        }

        /// <summary>
        /// Marshals to 15 bytes. person is a signed int, and persgruppe holds up to 7 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VERSLOESTOPERSON_RECSTRU
        {
            /// <summary>
            /// 0 gelöscht
            /// </summary>
            public byte delete_flag;
            /// <summary>
            /// PERSNR in PERSON.DBF
            /// </summary>
            public int person;
            /// <summary>
            /// ELM2.1: 1 'AHV', 2 'ALV',  3 'UVGBU', 4 'UVGNBU', 5 'BVG', 6 'FAK', 7 'QST-Abzug'
            /// </summary>
	        public byte versicherung;
            /// <summary>
            /// CodeListe.PersonengruppenUVGBU: personengruppen
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string persgruppe;
            /// <summary>
            /// CodeListe.BVGGruppe: personengruppen
            /// CodeListe.SuvaCaNichtBU: bu_faelle
            /// CodeListe.SuvaCaBU: nbu_faelle
            /// </summary>
            public byte kategorie;
        }

        /// <summary>
        /// Versicherung
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VERSRECSTRU
        {
            /// <summary>
            /// Marshals to 363 bytes: flag, key, one byte and seven 51-byte texts. VERSRECSTRUNEU
            /// keeps the first 159 bytes unchanged (through ort_key) and then widens nummer,
            /// kunden_nr and policen_nr to 251 bytes each.
            /// </summary>
            public byte delete_flag;
            public uint key;
            public byte vers_nr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string strasse;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string ort_key;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string nummer;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string kunden_nr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string policen_nr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string reserve;
        }

        /// <summary>
        /// Marshals to 1163 bytes. After the shared 159-byte prefix come three 251-byte texts, a
        /// 109-byte reserved buffer, two 10-byte texts, one type byte and texts of 21 and 100
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VERSRECSTRUNEU
        {
            public byte delete_flag;
            public uint key;
            public byte vers_nr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string strasse;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string ort_key;
            // +200
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 251)]
            public string nummer;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 251)]
            public string kunden_nr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 251)]
            public string policen_nr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 109)]
            public string reserved;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string fak_ansatz;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string qstInkasso;
            public byte qstInkassoType;  // 0: Formel erlaubt, 1: Bezeichner Text, sonst Code
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string subnummer;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
            public string adressZusatz;
        }

        /// <summary>
        /// Marshals to 111 bytes. persgruppe is a single byte here, but an 8-byte string in
        /// VL2VG_REC2 (118 bytes), so offsets differ from that field onward.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VL2VG_REC
        {
            public byte delete_flag;
	        public int versicherung ;
	        public byte persgruppe;
	        public byte kategorie;
	        public int versicherer ;
	        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
            public string police ;
        }

        /// <summary>
        /// Marshals to 118 bytes; see VL2VG_REC for the difference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VL2VG_REC2
        {
            public byte delete_flag;        // delete_flag, loeschkennung
	        public int versicherung ;	// vl_vers
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string persgruppe;	// vl_gruppe; size 7+1=8
            public byte kategorie;		// vl_katego
            public int versicherer ;	// vg_vers
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
            public string police;			// vg_Nummer
        }

        /// <summary>
        /// Marshals to 93 bytes. The first 41 bytes match OLDVORERFASSRECSTRU. Then come two ints,
        /// nine UInt32 keys and check values, and a two-entry UInt32 reserve.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VORERFASSRECSTRU
        {
            public byte delete_flag;
            public UInt32 pkey;
            public UInt16 id;
            public UInt32 lkey;
            public UInt16 loaid;
            public UInt32 bkey;
            public double einheit;
            public double ansatz;
            public int vonDatum;
            public int bisDatum;
            public int checkLoeschEin;
            public int checkLoeschAns;
            public UInt32 kkey;
            public UInt32 k_sicht3;
            public UInt32 k_sicht4;
            public UInt32 k_fibukto_h;
            public UInt32 k_fibukto_s;
            public UInt32 checkAktualisieren;
            public UInt32 checkKontAktualisieren;
            public UInt32 k_mwst_s;
            public UInt32 k_mwst_h;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public UInt32[] reserve;
        }

        /// <summary>
        /// Marshals to 9 bytes: flag and two 32-bit unsigned keys.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WAEHRUNGENRECSTRU
        {
            public byte delete_flag;
            public uint key;
            public uint k_waehrung;
        }

        /// <summary>
        /// Marshals to 295 bytes. Pack = 1 lets the Int16 fields c_anrede, c_zivilstand and
        /// c_konfession sit between 4-byte fields without padding. pnr holds up to 12 characters
        /// and ahv_nr up to 14.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WL_RECSTRU
        {
            public byte delete_flag;
            public UInt32 key;			// PERSNR
            public UInt16 id;				// 0 normaler Datensatz, 
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
            public string pnr;			/* externe Personalnummer */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string vorname;
            public UInt32 c_status;		/* Personalkategorie */
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
            public string ahv_nr;
            public UInt32 maske;			/* Label-Warnungen		*/
            public Int16 c_anrede;		
            public Int16 c_zivilstand;	

            public UInt32 k_berufsausbild;	/* Berufsausbildung 		*/
            public UInt32 k_akademischeausb;
            public UInt32 k_andereweiterb;
            public UInt32 l_funktion;		/* Funktion gewichtet		*/
            public UInt32 l_ffunktion;	/* Funktion ungewichtet (Fuehrungsfunktion)*/
            public UInt32 l_abteilung;	/* Abteilung topografisch	*/
            public UInt32 k_stamm_kst;	/* Stammkostenstelle		*/
            public UInt32 k_arbeitsort;
            public UInt32 k_bvg;
            public UInt32 k_fibukto_h;    // Kredit
            public UInt32 k_fibukto_s;    // Soll
            public UInt32 k_begunst;
            public UInt32 l_verguet;	        /* Weitere Zahlstelle 	*/
            public UInt32 k_qstkanton;	/* QST Kanton, wird auch
                                           fuer die Gemeinde gebraucht	 */
            public UInt32 k_ehe_partner;
            /** Geburtsdatum
             */
            public Int32 gebdat;

            public UInt32 l_einaustritt;	/* Ein- Austrittsliste		*/
            public UInt32 l_adr;	
            public UInt32 l_tel;
            public UInt32 l_wohnort;
            public UInt32 k_heimatort;
            public UInt32 k_landsmann;
            public UInt32 k_auslbewilligung;	/* Referenz zur Auslaender Tabelle */
            public UInt32 l_persgeschzus;
            public UInt32 l_salaer;	/* Einheiten	*/
            public UInt32 l_reswert;	/* reservierte Werte */
            public UInt32 l_reswertdate;	/* reservierte Werte */
            public UInt32 l_reswerttxt;	/* reservierte Werte */
            public UInt32 l_reshidden;
            public UInt32 l_lohncode;	/* Lohncode */
            public Int16 c_konfession;	/* Konfession */
            public UInt32 k_nettoinfo;
            public UInt32 k_notiz;	/* Notizen */
            public UInt32 k_lohnblattnotiz;	/* Lohnblatt zusaetzlich Notizen */
            public UInt32 k_kstellen;	/* Verteilung ko-stellen*/
            public UInt32 k_planung;
            public UInt32 k_ausbildung;	/* Ausbildungsdetails */
            public Int32 ld_beurlaubtvon;	/* Ein Urlaub von. Format: JJJJMM0 */
            public Int32 ld_beurlaubtbis;	/* Ein Urlaub bis. Format: JJJJMM0 */
            public UInt32 k_sicht3;
            public UInt32 k_sicht4;

            public UInt32 buchungskreis;
            public UInt32 k_burnr;

            public byte elm_statistics_contract;
            public byte elm_statistics_doctorate;
            /// <summary>
            /// ohne BVG-Code bedeutet in ELM: keine UVGBU- und keine UVGNBU-Codes melden
            /// </summary>
            public byte elm_ohne_bvg_code;
            public byte b_reserve;
            public Int32 ld_zivilstand;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string k_reserve;
        }
        /// <summary>
        /// Marshals to 13 bytes: flag and three signed Int32 values, unlike the UInt32 keys of most
        /// other records.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct tagLINKEDLISTRECSTRU
        {
            public byte delete_flag;
            public Int32 key;
            public Int32 target_key;
            public Int32 next_key;
        }

        /// <summary>
        /// 7 bytes: flag at offset 0, key at offsets 1 to 4, id at 5 and 6. Pack = 1 puts the key
        /// at offset 1. Under natural alignment it would start at 4 and the struct would grow to 12
        /// bytes, changing every wrapper that embeds it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct tagMINRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;         // index key
            public UInt16 id;		  // (fortlaufende) ID
        }

        /// <summary>
        /// 15 bytes: the same 7-byte head as tagMINRECSTRU, with the double dWert at offset 7.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct tagMINRECSTRUD
        {
            public byte delete_flag;
            public UInt32 key;         // index key
            public UInt16 id;
            public double dWert;
        }

        /// <summary>
        /// 87 bytes: the 7-byte head and 20 Int32 values (80 bytes) starting at offset 7.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct tagMINRECSTRUL
        {
            public byte delete_flag;
            public UInt32 key;         // index key 
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public Int32[] lWert;		  // Zeit- oder Datumswert
        }

        /// <summary>
        /// 111 bytes: the 7-byte head and 13 doubles (104 bytes).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct tagRESHIDDENRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;         // index key 
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
            public double[] dWert;
        }


        /// <summary>
        /// The 7-byte head of tagMINRECSTRU followed by 20 inline doubles. The Encryption attribute
        /// is metadata on the type and does not change how the marshaller lays out the fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [Encryption(7, 167)]
        public struct tagSALAERRECSTRU
        {
            public byte delete_flag;
            public UInt32 key;
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public double[] dWert;
        }

    }
}
