/*
 * Describes, in one static table, each data file that a link field can refer to. Each entry names
 * the link field, the data file, the record type used for its records, a display name, whether
 * records are variable-length strings and the record length used for them. The constructor only
 * copies its arguments into public fields.
 */
using System;

namespace WinLohnBrowser
{
    /// <summary>
    /// Übersicht mit allen Dateien, welche für die Verlinkung verwendet werden können.
    /// </summary>
    public class LinkListDesc
    {
        // m2_StructType Record Descriptor eines bestimmten Datentyps der Records in der FileName2 - Datei
        // m2_FriendlyName Anzeigename
        // m2_bIsVar ist ein String Typ, statt fixer Record-Struktur
        // m2_varlen Recordlänge für Varfelder
        public byte m_index;
        /// <summary>
        /// Name of the link field for this entry, such as "l_funktion".
        /// </summary>
        public string m1_Field;
        public string m2_FileName;
        public Type m2_StructType; 
        public string m2_FriendlyName;
        /// <summary>
        /// Holds the enum rather than a flag. None means a fixed record structure, and String means
        /// string records whose length comes from m2_varlen.
        /// </summary>
        public EVarRecType m2_bIsVar;
        /// <summary>
        /// Defaults to 8000 through the constructor. Entries 6 to 8 (address, phone,
        /// postcode/place) pass 80 instead.
        /// </summary>
        public int m2_varlen;

        /// <summary>
        /// var and varlen are optional. The "Verguetung" entry passes neither, so it stores
        /// EVarRecType.None and 8000.
        /// </summary>
        public LinkListDesc(byte index, string LLField, string FileName1, string FileName2, Type StructType2, string FriendlyName2, EVarRecType var = EVarRecType.None, int varlen = 8000)
        {
            m_index = index;
            m1_Field = LLField;
            m2_FileName =  FileName2;
            m2_StructType = StructType2;
            m2_FriendlyName = FriendlyName2;
            m2_bIsVar = var;
            m2_varlen = varlen;
        }

        public enum EVarRecType
        {
            None = 0,
            String = 1,
        };

        /// <summary>
        /// Entries are numbered 1 to 15 in order. Entries 10 to 12 share the file pl_00014.dat and
        /// the record type tagSALAERRECSTRU, and differ only in their link field and display name.
        /// </summary>
        public static LinkListDesc[] MA_HAUPT = new LinkListDesc[]
        {
            new LinkListDesc(1,"l_funktion","PersFun","pl_00006.dat",typeof(CTStruct.tagMINRECSTRU),"Funktion",LinkListDesc.EVarRecType.String),
            new LinkListDesc(2,"l_ffunktion","PersFFun","pl_00007.dat",typeof(CTStruct.tagMINRECSTRU),"Führungsfunktion",LinkListDesc.EVarRecType.String),
            new LinkListDesc(3,"l_abteilung","PersAbt","pl_00008.dat",typeof(CTStruct.tagMINRECSTRU),"Abteilung",LinkListDesc.EVarRecType.String),
            new LinkListDesc(4,"l_verguet","PersVerguet","pl_00019.dat",typeof(CTStruct.VERGUETRECSTRU),"Verguetung"),
            new LinkListDesc(5,"l_einaustritt","PersEinAusTritt","pl_00013.dat",typeof(CTStruct.EINAUSTRITTRECSTRU),"Eintritt & Austritt"),
            new LinkListDesc(6,"l_adr","PersAdresse","pl_00002.dat",typeof(CTStruct.ADRESSRECSTRU),"Adresse",LinkListDesc.EVarRecType.String,80),
            new LinkListDesc(7,"l_tel","PersTel","pl_00004.dat",typeof(CTStruct.TELRECSTRU),"Telefonnummern",LinkListDesc.EVarRecType.String,80),
            new LinkListDesc(8,"l_wohnort","VerzPLZ_Ort","pl_PLZort.dat",typeof(CTStruct.PLZORTRECSTRU),"Postleitzahl / Ort",LinkListDesc.EVarRecType.String,80),
            new LinkListDesc(9,"l_persgeschzus","l_persgeschzus","pl_00011.dat",typeof(CTStruct.tagMINRECSTRU),"GeschäftsDaten (AutoNr,SchlüsselNr,etc)"),
            new LinkListDesc(10,"l_salaer","PersSalFeld","pl_00014.dat",typeof(CTStruct.tagSALAERRECSTRU),"SalärFelderWerte       (5500,100,)"),
            new LinkListDesc(11,"l_reswert","PersSalFeld","pl_00014.dat",typeof(CTStruct.tagSALAERRECSTRU),"Reservewerte (SalärFelderWerte)"),
            new LinkListDesc(12,"l_reshidden","PersSalFeld","pl_00014.dat",typeof(CTStruct.tagSALAERRECSTRU),"Reservewerte hidden (SalärFelderWerte)"),
            new LinkListDesc(13,"l_reswertdate","PersDatFeld","pl_00023.dat",typeof(CTStruct.PERSRESDATERECSTRU),"Datumsfelder"),
            new LinkListDesc(14,"l_reswerttxt","PersResText","pl_00024.dat",typeof(CTStruct.PERSRESTXTRECSTRU),"CResTextRec",LinkListDesc.EVarRecType.String),
            new LinkListDesc(15,"l_lohncode","PersLohncode","pl_lohncoderec2.dat",typeof(CTStruct.LOHNCODERECSTRU2),"Lohncode"),
        };
    }
}
