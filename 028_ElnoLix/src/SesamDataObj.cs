/*
 * Hard-codes the field layouts of five sync table types and turns a layout into an empty, typed
 * ADO.NET table. SDataObj picks a layout in its constructor from a DBTableTyp. It fills an array
 * of SDataField entries, each with a name, a DataFieldType, a length, an Apps source and a WaWi
 * and a ReWe column name. DataDefClass owns one SDataObj, builds from it a DataSet holding a
 * single DataTable with one column per field, and returns a copy of a field looked up by name.
 * SesamDataSet takes the table type from a DataObj's PDBTable and builds both the definition and
 * that DataSet once, in its constructor.
 */
using System;
using System.Data;
using System.Linq;

namespace ElnoLix
{
    #region struct SesamDataObj = TableDefinition derived from TableName
    /// <summary>
    /// Holds the field layout for one table type; in every case of the constructor, including the
    /// empty default, Count is set equal to Fields.Length.
    /// </summary>
    internal struct SDataObj
    {
        public int Count;               // number of elements in array
        public SDataField[] Fields;     // array of SDataFields, each with: Name And Typ (String, Int, ...)
        DBTableTyp TableTyp;

        #region constructor
        /// <summary>
        /// Every case takes the same steps: set Count, allocate Fields with exactly Count slots,
        /// then fill slots 0 to Count-1 with SetValues(name, type, length, source, WaWi name, ReWe
        /// name). Adding a field means raising Count as well, or the new index is out of range and
        /// the constructor throws IndexOutOfRangeException.
        /// </summary>
        public SDataObj(DBTableTyp typ)
        {
            TableTyp = typ;
            switch (typ)
            {
                case DBTableTyp.Adresse_sync:       // view [AdresseJk_sync]
                       {
                        Count = 39;
                        Fields = new SDataField[Count];
                        // The length argument matters only for text fields, where GetDataSet turns
                        // it into the column's MaxLength (Anrede allows 41 characters); non-text
                        // fields pass 0.
                        Fields[0].SetValues("Anrede",DataFieldType.text,41,Apps.ERP,"Anrede",  "Anrede");
                        Fields[1].SetValues("Briefanrede",DataFieldType.text,65,Apps.ERP,"Briefanrede",  "Briefanrede");
                        Fields[2].SetValues("Code",DataFieldType.text,9,Apps.ERP,"Code",  "Code");
                        // Some entries carry a name on only one side: DruckInfo has only a ReWe
                        // name, while DruckInfo1 to DruckInfo4 have only WaWi names.
                        Fields[3].SetValues("DruckInfo",DataFieldType.ganzzahl,0,Apps.ReWe,"",  "DruckInfo");
                        Fields[4].SetValues("DruckInfo1",DataFieldType.boolean,0,Apps.WaWi,"DruckInfo1",  "");
                        Fields[5].SetValues("DruckInfo2",DataFieldType.boolean,0,Apps.WaWi,"DruckInfo2",  "");
                        Fields[6].SetValues("DruckInfo3",DataFieldType.boolean,0,Apps.WaWi,"DruckInfo3",  "");
                        Fields[7].SetValues("DruckInfo4",DataFieldType.boolean,0,Apps.WaWi,"DruckInfo4",  "");
                        Fields[8].SetValues("eMail",DataFieldType.text,41,Apps.ERP,"eMail", "eMail");
                        Fields[9].SetValues("Firma",DataFieldType.text,41,Apps.ERP,"Firma",  "Firma");
                        // Internal names need not match the external ones: Homepage is URL on the
                        // WaWi side and Homepage on the ReWe side, and ID maps to AdressID and ID.
                        Fields[10].SetValues("Homepage",DataFieldType.text,61,Apps.ERP,"URL",  "Homepage");
                        Fields[11].SetValues("ID",DataFieldType.text,13,Apps.ERP,"AdressID",  "ID");
                        Fields[12].SetValues("IstIntern",DataFieldType.boolean,0,Apps.ReWe,"",  "IstIntern");
                        Fields[13].SetValues("Land",DataFieldType.text,3,Apps.ERP,"Land",  "Land");
                        Fields[14].SetValues("MahnSperrCode",DataFieldType.boolean,0,Apps.ERP,"MahnSperrCode",  "MahnSperrCode");
                        Fields[15].SetValues("PLZ",DataFieldType.text,11,Apps.ERP,"PLZ",  "PLZ");
                        Fields[16].SetValues("Ort",DataFieldType.text,41,Apps.ERP,"Ort",  "Ort");
                        Fields[17].SetValues("SortID",DataFieldType.text,21,Apps.ERP,"SortID",  "SortID");
                        Fields[18].SetValues("Sprache",DataFieldType.text,1,Apps.ERP,"Sprache",  "Sprache");
                        Fields[19].SetValues("Strasse",DataFieldType.text,41,Apps.ERP,"Strasse",  "Strasse");
                        Fields[20].SetValues("Telefon1",DataFieldType.text,21,Apps.ERP,"Telefon1",  "Telefon1");
                        Fields[21].SetValues("Telefon2",DataFieldType.text,21,Apps.ERP,"Telefon2",  "Telefon2");
                        Fields[22].SetValues("Telefon3",DataFieldType.text,21,Apps.ERP,"Telefon3",  "Telefon3");
                        Fields[23].SetValues("Telefon4",DataFieldType.text,21,Apps.ERP,"Telefon4",  "Telefon4");
                        Fields[24].SetValues("Zusatz1",DataFieldType.text,41,Apps.ERP,"Zusatz1",  "Zusatz1");
                        Fields[25].SetValues("Zusatz2",DataFieldType.text,41,Apps.ERP,"Zusatz2",  "Zusatz2");
                        Fields[26].SetValues("Landesvorwahl",DataFieldType.text,8,Apps.WaWi,"Landesvorwahl",  "");
                        Fields[27].SetValues("Postfach",DataFieldType.text,30,Apps.WaWi,"Postfach",  "");
                        Fields[28].SetValues("AdressTyp",DataFieldType.text,20,Apps.WaWi,"AdressTyp",  "");
                        Fields[29].SetValues("Bearbeitung",DataFieldType.datum,0,Apps.WaWi,"Bearbeitung",  "");
                        Fields[30].SetValues("Mutation_von",DataFieldType.text,5,Apps.WaWi,"Mutation_von",  "");
                        // Mutation maps to StampDate on the ReWe side rather than to a column of
                        // the same name.
                        Fields[31].SetValues("Mutation",DataFieldType.datum,0,Apps.WaWi,"Mutation",  "StampDate");
                        Fields[32].SetValues("Debi",DataFieldType.boolean,0,Apps.WaWi,"Debi",  "");
                        Fields[33].SetValues("Kredi",DataFieldType.boolean,0,Apps.WaWi,"Kredi",  "");
                        Fields[34].SetValues("Zustaendig",DataFieldType.text,30,Apps.WaWi,"Zustaendig",  "");
                        Fields[35].SetValues("Funktion",DataFieldType.text,30,Apps.WaWi,"Funktion", "");
                        Fields[36].SetValues("aktiv",DataFieldType.boolean,0,Apps.WaWi,"aktiv", "");
                        Fields[37].SetValues("Kanton",DataFieldType.text,2,Apps.WaWi,"Kanton", "");
                        Fields[38].SetValues("AdressArt",DataFieldType.ganzzahl,0,Apps.WaWi,"AdressArt", "");
                    }
                    break;

                case DBTableTyp.Kontakt_sync:       // view [KontaktJk_sync]
                    {
                        Count = 13;
                        Fields = new SDataField[Count];
                        // The internal ID is the ReWe KontaktNr, which the Anschrift_sync layout
                        // below carries as its own KontaktNr field, text of 17 characters in both.
                        Fields[0].SetValues("ID",DataFieldType.text,17,Apps.ERP,"ID",  "KontaktNr");
                        Fields[1].SetValues("AdressID",DataFieldType.text,13,Apps.ERP,"AdressID",  "AdressID");
                        Fields[2].SetValues("Vorname",DataFieldType.text,41,Apps.ERP,"Vorname",  "Vorname");
                        Fields[3].SetValues("Name",DataFieldType.text,41,Apps.ERP,"Name",  "Name");
                        Fields[4].SetValues("Kuerzel",DataFieldType.text,31,Apps.ERP,"Kuerzel",  "Kuerzel");
                        Fields[5].SetValues("Anrede",DataFieldType.text,41,Apps.ERP,"Anrede",  "Anrede");
                        Fields[6].SetValues("Titel",DataFieldType.text,41,Apps.ERP,"Titel",  "Titel");
                        Fields[7].SetValues("Zustaendig",DataFieldType.text,31,Apps.ERP,"Zustaendig",  "Zustaendig");
                        Fields[8].SetValues("Funktion",DataFieldType.text,31,Apps.ERP,"Funktion",  "Funktion");
                        Fields[9].SetValues("Abteilung",DataFieldType.text,31,Apps.ERP,"Abteilung",  "Abteilung");
                        Fields[10].SetValues("GebDatum",DataFieldType.datum,0,Apps.ERP,"GebDatum",  "GebDatum");
                        Fields[11].SetValues("KontaktTyp",DataFieldType.ganzzahl,0,Apps.ERP,"KontaktTyp",  "KontaktTyp");
                        Fields[12].SetValues("IstStandard",DataFieldType.boolean,0,Apps.ERP,"IstStandard",  "IstStandard");
                    }
                    break;

                case DBTableTyp.Anschrift_sync:       // view [AnschriftJk_sync]
                    {
                        Count = 18;
                        Fields = new SDataField[Count];
                        // Here ID is an integer (ganzzahl) mapped to ReWe AnschriftNr, unlike the
                        // text IDs of the address and contact layouts.
                        Fields[0].SetValues("ID",DataFieldType.ganzzahl,0,Apps.ERP,"ID",  "AnschriftNr");
                        Fields[1].SetValues("KontaktNr",DataFieldType.text,17,Apps.ERP,"KontaktNr",  "KontaktNr");
                        // MitarbeiterNr is the only field in this layout with a WaWi source and no
                        // ReWe name.
                        Fields[2].SetValues("MitarbeiterNr",DataFieldType.ganzzahl,0,Apps.WaWi,"MitarbeiterNr",  "");
                        Fields[3].SetValues("Zusatz1",DataFieldType.text,41,Apps.ERP,"Zusatz1",  "Zusatz1");
                        Fields[4].SetValues("Zusatz2",DataFieldType.text,41,Apps.ERP,"Zusatz2",  "Zusatz2");
                        Fields[5].SetValues("Strasse",DataFieldType.text,41,Apps.ERP,"Strasse",  "Strasse");
                        Fields[6].SetValues("PLZ",DataFieldType.text,11,Apps.ERP,"PLZ",  "PLZ");
                        Fields[7].SetValues("Ort",DataFieldType.text,41,Apps.ERP,"Ort",  "Ort");
                        Fields[8].SetValues("Land",DataFieldType.text,3,Apps.ERP,"Land",  "Land");
                        Fields[9].SetValues("Sprache",DataFieldType.text,1,Apps.ERP,"Sprache",  "Sprache");
                        Fields[10].SetValues("Briefanrede",DataFieldType.text,65,Apps.ERP,"Briefanrede",  "Briefanrede");
                        Fields[11].SetValues("Email",DataFieldType.text,41,Apps.ERP,"Email",  "Email");
                        Fields[12].SetValues("URL",DataFieldType.text,61,Apps.ERP,"URL",  "URL");
                        Fields[13].SetValues("Telefon1",DataFieldType.text,21,Apps.ERP,"Telefon1",  "Telefon1");
                        Fields[14].SetValues("Telefon2",DataFieldType.text,21,Apps.ERP,"Telefon2",  "Telefon2");
                        Fields[15].SetValues("Telefon3",DataFieldType.text,21,Apps.ERP,"Telefon3",  "Telefon3");
                        Fields[16].SetValues("Telefon4",DataFieldType.text,21,Apps.ERP,"Telefon4",  "Telefon4");
                        Fields[17].SetValues("AnschriftTyp",DataFieldType.ganzzahl,0,Apps.ERP,"AnschriftTyp",  "AnschriftTyp");
                    }
                    break;

                case DBTableTyp.PKDebi_sync:       // view [PKDebiJk_sync]
                    {
                        // 29 fields; the PKKredi_sync layout below has 28 because it adds KundenNr
                        // but lacks IsMahnungPerEmail and MahnungPerEmail.
                        Count = 29;
                        Fields = new SDataField[Count];
                        Fields[0].SetValues("PKNr",DataFieldType.ganzzahl,0,Apps.ERP,"PKNr",  "PKNr");
                        Fields[1].SetValues("AdressID",DataFieldType.text,13,Apps.ERP,"AdressID",  "AdressID");
                        Fields[2].SetValues("Bezeichnung",DataFieldType.text,41,Apps.ERP,"Bezeichnung",  "Bezeichnung");
                        Fields[3].SetValues("Kontaktperson",DataFieldType.text,41,Apps.ERP,"Kontaktperson",  "Kontaktperson");
                        Fields[4].SetValues("Telefon",DataFieldType.text,21,Apps.ERP,"KontaktTelefon",  "Telefon");
                        Fields[5].SetValues("EGIdent",DataFieldType.text,15,Apps.ERP,"EGIdent",  "EGIdent");
                        Fields[6].SetValues("Code",DataFieldType.text,21,Apps.ERP,"Code",  "Code");
                        Fields[7].SetValues("KontoNr",DataFieldType.text,13,Apps.ERP,"DebiKto",  "KontoNr");
                        // KonditionsTyp maps to ReWe Zahlungsbedingungen, and Konditionen has no
                        // ReWe name at all.
                        Fields[8].SetValues("KonditionsTyp",DataFieldType.text,5,Apps.ERP,"KonditionsTyp",  "Zahlungsbedingungen");
                        Fields[9].SetValues("Konditionen",DataFieldType.text,50,Apps.ERP,"Konditionen",  "");
                        Fields[10].SetValues("BankNr",DataFieldType.text,5,Apps.ERP,"BankNr",  "BankNr");
                        Fields[11].SetValues("Budget",DataFieldType.zahl,0,Apps.ERP,"Budget",  "Budget");
                        Fields[12].SetValues("KreditLimite",DataFieldType.zahl,0,Apps.ERP,"KreditLimite",  "KreditLimite");
                        // Rechnungsart and RechnungsartTxt cover one external name with two types:
                        // the ReWe column becomes a number (zahl, a double column) and the WaWi
                        // column text of 20 characters, so each entry names only one side.
                        Fields[13].SetValues("Rechnungsart",DataFieldType.zahl,0,Apps.ERP,"",  "Rechnungsart");
                        Fields[14].SetValues("RechnungsartTxt",DataFieldType.text,20,Apps.ERP,"Rechnungsart",  "");
                        Fields[15].SetValues("Aktiv",DataFieldType.boolean,0,Apps.ERP,"Aktiv",  "Aktiv");
                        Fields[16].SetValues("Einmalkunde",DataFieldType.boolean,0,Apps.ERP,"Einmalkunde",  "IstEinmalkunde");
                        // The same split holds for Mahnung/MahnLock, MahnGebuehr/MahnGebuehrLock
                        // and IsMahnungPerEmail/MahnungPerEmail: the boolean entry carries only
                        // the WaWi name and the integer entry only the ReWe name.
                        Fields[17].SetValues("Mahnung",DataFieldType.boolean,0,Apps.ERP,"MahnLock",  "");
                        Fields[18].SetValues("MahnLock",DataFieldType.ganzzahl,0,Apps.ERP,"",  "MahnLock");
                        Fields[19].SetValues("MahnGebuehr",DataFieldType.boolean,0,Apps.ERP,"MahnGebuehr",  "");
                        Fields[20].SetValues("MahnGebuehrLock",DataFieldType.ganzzahl,0,Apps.ERP,"",  "MahnGebuehrLock");
                        Fields[21].SetValues("Bankverbindung",DataFieldType.text,20,Apps.ERP,"BVId",  "BankVerbindung");
                        Fields[22].SetValues("Mutation_von",DataFieldType.text,5,Apps.ERP,"Mutation_von",  "Mutation_von");
                        Fields[23].SetValues("Waehrung",DataFieldType.text,5,Apps.ERP,"Waehrung",  "");
                        Fields[24].SetValues("EBPPID",DataFieldType.text,21,Apps.ERP,"EBPPBillAccountID",  "EBPP-ID");
                        Fields[25].SetValues("MWStArt",DataFieldType.text,6,Apps.ERP,"MWStArt",  "");
                        Fields[26].SetValues("SprachCode",DataFieldType.text,1,Apps.ERP,"SprachCode",  "");
                        Fields[27].SetValues("IsMahnungPerEmail",DataFieldType.boolean,0,Apps.ERP,"IsMahnungPerEmail",  "");
                        Fields[28].SetValues("MahnungPerEmail",DataFieldType.ganzzahl,0,Apps.ERP,"",  "IsMahnungPerEmail");
                    }
                    break;

                case DBTableTyp.PKKredi_sync:       // view [PKKrediJk_sync]
                    {
                        Count = 28;
                        Fields = new SDataField[Count];
                        Fields[0].SetValues("PKNr",DataFieldType.ganzzahl,0,Apps.ERP,"PKNr",  "PKNr");
                        Fields[1].SetValues("AdressID",DataFieldType.text,13,Apps.ERP,"AdressID",  "AdressID");
                        Fields[2].SetValues("Bezeichnung",DataFieldType.text,41,Apps.ERP,"Bezeichnung",  "Bezeichnung");
                        Fields[3].SetValues("Kontaktperson",DataFieldType.text,41,Apps.ERP,"Kontaktperson",  "Kontaktperson");
                        // Telefon maps to ReWe KontaktTelefon here, while the PKDebi layout maps
                        // it to Telefon.
                        Fields[4].SetValues("Telefon",DataFieldType.text,21,Apps.ERP,"KontaktTelefon",  "KontaktTelefon");
                        Fields[5].SetValues("KundenNr",DataFieldType.text,25,Apps.ERP,"KundenNr",  "KundenNr");
                        Fields[6].SetValues("EGIdent",DataFieldType.text,15,Apps.ERP,"EGIdent",  "EGIdent");
                        Fields[7].SetValues("Code",DataFieldType.text,21,Apps.ERP,"Code",  "Code");
                        Fields[8].SetValues("KontoNr",DataFieldType.text,13,Apps.ERP,"KrediKto",  "KontoNr");
                        Fields[9].SetValues("KonditionsTyp",DataFieldType.text,5,Apps.ERP,"KonditionsTyp",  "Zahlungsbedingungen");
                        Fields[10].SetValues("Konditionen",DataFieldType.text,50,Apps.ERP,"Konditionen",  "");
                        Fields[11].SetValues("BankNr",DataFieldType.text,5,Apps.ERP,"BankNr",  "BankNr");
                        Fields[12].SetValues("Budget",DataFieldType.zahl,0,Apps.ERP,"Budget",  "Budget");
                        Fields[13].SetValues("KreditLimite",DataFieldType.zahl,0,Apps.ERP,"KreditLimite",  "KreditLimite");
                        // Rechnungsart is declared ganzzahl here but zahl in the PKDebi layout, so
                        // GetDataSet gives this column type int for PKKredi_sync and double for
                        // PKDebi_sync.
                        Fields[14].SetValues("Rechnungsart",DataFieldType.ganzzahl,0,Apps.ERP,"",  "Rechnungsart");
                        Fields[15].SetValues("RechnungsartTxt",DataFieldType.text,20,Apps.ERP,"Rechnungsart",  "");
                        Fields[16].SetValues("Aktiv",DataFieldType.boolean,0,Apps.ERP,"Aktiv",  "Aktiv");
                        // Einmallieferant uses the ReWe name IstEinmalkunde, the same external
                        // name that Einmalkunde uses in the PKDebi layout.
                        Fields[17].SetValues("Einmallieferant",DataFieldType.boolean,0,Apps.ERP,"Einmallieferant",  "IstEinmalkunde");
                        Fields[18].SetValues("Mahnung",DataFieldType.boolean,0,Apps.ERP,"MahnLock",  "");
                        Fields[19].SetValues("MahnLock",DataFieldType.ganzzahl,0,Apps.ERP,"",  "MahnLock");
                        Fields[20].SetValues("MahnGebuehr",DataFieldType.boolean,0,Apps.ERP,"MahnGebuehr",  "");
                        Fields[21].SetValues("MahnGebuehrLock",DataFieldType.ganzzahl,0,Apps.ERP,"",  "MahnGebuehrLock");
                        Fields[22].SetValues("Bankverbindung",DataFieldType.text,20,Apps.ERP,"BVId",  "BankVerbindung");
                        Fields[23].SetValues("Mutation_von",DataFieldType.text,5,Apps.ERP,"Mutation_von",  "Mutation_von");
                        Fields[24].SetValues("Waehrung",DataFieldType.text,5,Apps.ERP,"Waehrung",  "");
                        Fields[25].SetValues("EBPPID",DataFieldType.text,21,Apps.ERP,"EBPPBillAccountID",  "EBPP-ID");
                        Fields[26].SetValues("MWStArt",DataFieldType.text,6,Apps.ERP,"MWStArt",  "");
                        Fields[27].SetValues("SprachCode",DataFieldType.text,1,Apps.ERP,"SprachCode",  "");
                    }
                    break;         

                // Any other table type gets an empty layout: GetDataSet then yields a table
                // without columns, and Field returns a freshly constructed SDataField for every
                // name.
                default:
                        Count = 0;
                        Fields = new SDataField[Count];
                  break;
            }
        }

        #endregion constructor

    }

    #endregion struct SesamDataObj


    /// <summary>
    /// Wraps one SDataObj built from a table type and offers it as an ADO.NET schema and as a
    /// lookup by field name.
    /// </summary>
    class DataDefClass
    {
        /// <summary>
        /// Public and assigned in the constructor; GetDataSet and Field read it on every call, so
        /// they reflect any later change to it.
        /// </summary>
        public SDataObj DataDef;
        DBTableTyp TableTyp;

        #region constructor
        public DataDefClass(DBTableTyp typ)
        {
            DataDef = new SDataObj(typ);
            TableTyp = typ;
        }

        #endregion constructor

        #region public methods
        /// <summary>
        /// Builds a new, empty DataSet named tmp_DataSet with one DataTable named tmp_DataTable on
        /// each call; no rows are added and no primary key is set. Column order follows the Fields
        /// array, so Adresse_sync gives 39 columns with Anrede first and AdressArt last.
        /// </summary>
        public System.Data.DataSet GetDataSet()
        {
            System.Data.DataSet sDataSet = new System.Data.DataSet("tmp_DataSet");
            System.Data.DataTable sDataTable = new System.Data.DataTable("tmp_DataTable");

            DataColumn[] keys = new DataColumn[1];

            // DataDef.Count bounds the loop, so it must not exceed Fields.Length.
            for (int idf = 0; idf < DataDef.Count; idf++)         // one column per defined field
            {
                // Each DataFieldType maps to one CLR column type; a type without a case here adds
                // no column, leaving the table with fewer columns than Count.
                switch (DataDef.Fields[idf].Typ)
                {
                    case DataFieldType.text:
                        // Columns.Add throws DuplicateNameException if a layout names a column
                        // twice, and DataTable compares column names without regard to case.
                        sDataTable.Columns.Add(DataDef.Fields[idf].Name,typeof(string));
                        // The column is fetched back by name to set MaxLength from Lg; the
                        // DataTable then rejects longer strings, for example a PLZ of more than 11
                        // characters.
                        sDataTable.Columns[DataDef.Fields[idf].Name].MaxLength = DataDef.Fields[idf].Lg;
                        break;
                    case DataFieldType.ganzzahl:
                        sDataTable.Columns.Add(DataDef.Fields[idf].Name,typeof(int));
                        break;
                    case DataFieldType.zahl:
                        sDataTable.Columns.Add(DataDef.Fields[idf].Name,typeof(double));
                        break;
                    case DataFieldType.datum:
                        sDataTable.Columns.Add(DataDef.Fields[idf].Name,typeof(System.DateTime));
                        break;
                    case DataFieldType.boolean:
                        sDataTable.Columns.Add(DataDef.Fields[idf].Name,typeof(bool));
                        break;
                 }
            }
            // The table is attached before returning, so callers reach it as Tables[0] or
            // Tables["tmp_DataTable"].
            sDataSet.Tables.Add(sDataTable);
            return sDataSet;
        }

        /// <summary>
        /// Looks a field up by its exact, case-sensitive Name and returns a copy built through
        /// SetValues, never the stored entry itself.
        /// </summary>
        public SDataField Field (string name)         // read data of DataField from name
        {
            SDataField field = new SDataField();
            // Array.Find returns the first entry whose Name equals the argument, and Array.IndexOf
            // turns that entry back into its position; with duplicate names the first one wins.
            int index = (Array.IndexOf(DataDef.Fields, Array.Find(DataDef.Fields, x => x.Name == name)));   // find index in array
            // Only a found entry is copied; otherwise the field created at the start of the method
            // is returned unchanged.
            if (index >= 0)
            {
                SDataField qF = DataDef.Fields[index];
                // Passes the six values in the same order the SDataObj constructor uses, so the
                // copy matches the stored entry field for field.
                field.SetValues(qF.Name,qF.Typ,qF.Lg,qF.Source,qF.WaWiName,qF.ReWeName);
            }
            return field;
        }


        #endregion public methods

    }

    /// <summary>
    /// Derives from DataSet but keeps its generated schema in the separate PDataSet field; the
    /// constructor adds nothing to its own Tables.
    /// </summary>
    class SesamDataSet : System.Data.DataSet
    {
        /// <summary>
        /// Holds the single-table DataSet returned by GetDataSet, which has columns but no rows at
        /// construction.
        /// </summary>
        public System.Data.DataSet PDataSet;
        public DataDefClass PDataDefClass;
        public DataObj PDataObj;

        /// <summary>
        /// The order of steps matters: PDataObj must be set before its PDBTable is read, and
        /// PDataDefClass must exist before GetDataSet is called on it.
        /// </summary>
        public SesamDataSet (DataObj _DataObj)
        {
            PDataObj = _DataObj;
            PDataDefClass = new DataDefClass(PDataObj.PDBTable);
            PDataSet = PDataDefClass.GetDataSet();
        }
    }


}
