/*
 * Defines an in-memory DataSet of fifteen typed tables for reminder data, with typed table and row
 * classes built on two shared base classes. The constructor creates every table through small
 * static helpers that add columns with optional defaults and set primary keys. It then links
 * policies to their issuing office, levels to their policy and levels to their form through three
 * relations that create no constraints. Every typed column getter goes through MahnRow.Get, which
 * throws on DBNull for any non-string column, so callers test the Is...Null methods before reading
 * such values. Each table overrides CreateInstance and NewRowFromBuilder so that cloned tables and
 * new rows keep their typed classes.
 */
using System;
using System.Data;
using System.Linq;

namespace MahnToolEx.Model
{
    /// <summary>
    /// Typed DataSet of the dunning module, kept as GZip XML blob in the mandate: reminder lists
    /// (RemlistHeaders) with their open and booked reminders, the policies (Verfahren) with their
    /// levels (Stufen), letter texts, forms, issuing offices, banks, accounts and the debtors.
    /// String columns read as "" when empty.
    /// </summary>
    public class MahnData : DataSet
    {
        /// <summary>
        /// The tables are added before the relations because each DataRelation takes its column
        /// objects from tables that the typed properties look up by name. The false argument
        /// creates no unique or foreign key constraints. A Stufen row may therefore name a policy
        /// ID or a form that has no row, and deleting a parent leaves its children in place.
        /// </summary>
        public MahnData()
        {
            // DataSetName becomes the root element name when the set is written as XML.
            DataSetName = "MahnData";
            Tables.Add(new RemindersDataTable());
            Tables.Add(new RemindersArchiveDataTable());
            Tables.Add(new RemlistHeadersDataTable());
            Tables.Add(new StellenDataTable());
            Tables.Add(new BankenDataTable());
            Tables.Add(new KontenDataTable());
            Tables.Add(new KstDataTable());
            Tables.Add(new BuchkreiseDataTable());
            Tables.Add(new VerfahrenDataTable());
            Tables.Add(new TextNameDataTable());
            Tables.Add(new TexteDataTable());
            Tables.Add(new FormulareDataTable());
            Tables.Add(new StufenDataTable());
            Tables.Add(new PKsDataTable());
            Tables.Add(new ContactsDataTable());
            // VerfahrenRow.StellenRow fetches this relation by its name, so renaming it here
            // breaks that lookup. The same holds for Verfahren_Stufen and Formulare_Stufen in
            // StufenRow and VerfahrenRow.
            Relations.Add(new DataRelation("Stellen_Verfahren", Stellen.Columns["Stelle"], Verfahren.Columns["Stelle"], false));
            Relations.Add(new DataRelation("Verfahren_Stufen", Verfahren.Columns["ID"], Stufen.Columns["ID"], false));
            // This relation matches two columns at once, the form key MF and a language, and on
            // the level side the language column is FSprache. A level therefore points at exactly
            // one language variant of a form. Both arrays must list their columns in the same
            // order with matching types (string, then char).
            Relations.Add(new DataRelation("Formulare_Stufen", new[] { Formulare.Columns["MF"], Formulare.Columns["Sprache"] },
                                           new[] { Stufen.Columns["MF"], Stufen.Columns["FSprache"] }, false));
        }

        /// <summary>
        /// Each property casts the table found under this name. The string must equal the name
        /// passed to the table's base constructor, or the lookup gives null.
        /// </summary>
        public RemindersDataTable Reminders { get { return (RemindersDataTable)Tables["Reminders"]; } }
        public RemindersArchiveDataTable RemindersArchive { get { return (RemindersArchiveDataTable)Tables["RemindersArchive"]; } }
        public RemlistHeadersDataTable RemlistHeaders { get { return (RemlistHeadersDataTable)Tables["RemlistHeaders"]; } }
        public StellenDataTable Stellen { get { return (StellenDataTable)Tables["Stellen"]; } }
        public BankenDataTable Banken { get { return (BankenDataTable)Tables["Banken"]; } }
        public KontenDataTable Konten { get { return (KontenDataTable)Tables["Konten"]; } }
        public KstDataTable Kst { get { return (KstDataTable)Tables["Kst"]; } }
        public BuchkreiseDataTable Buchkreise { get { return (BuchkreiseDataTable)Tables["Buchkreise"]; } }
        public VerfahrenDataTable Verfahren { get { return (VerfahrenDataTable)Tables["Verfahren"]; } }
        public TextNameDataTable TextName { get { return (TextNameDataTable)Tables["TextName"]; } }
        public TexteDataTable Texte { get { return (TexteDataTable)Tables["Texte"]; } }
        public FormulareDataTable Formulare { get { return (FormulareDataTable)Tables["Formulare"]; } }
        public StufenDataTable Stufen { get { return (StufenDataTable)Tables["Stufen"]; } }
        public PKsDataTable PKs { get { return (PKsDataTable)Tables["PKs"]; } }
        public ContactsDataTable Contacts { get { return (ContactsDataTable)Tables["Contacts"]; } }

        /// <summary>Columns of Reminders and RemindersArchive (also RemindersList.Reminders), in ItemArray order.</summary>
        internal static void AddReminderColumns(DataTable t)
        {
            // The order of these calls fixes the column order, which is the ItemArray order of
            // every table built by this method, so inserting a column shifts every later index.
            // FWID (""), the four amounts, Level (0), Lang ("D"), Fee, Interest and RemFeeLock
            // (false) get defaults on a new row. All other columns start as DBNull, so their
            // non-string getters throw until the column is set.
            Col(t, "ID", typeof(string)); Col(t, "PKID", typeof(int)); Col(t, "HeaderID", typeof(int));
            Col(t, "RemPolicyID", typeof(int)); Col(t, "SortID", typeof(string)); Col(t, "Date", typeof(DateTime));
            Col(t, "DueDate", typeof(DateTime)); Col(t, "FWID", typeof(string), "");
            Col(t, "Amount", typeof(decimal), 0m); Col(t, "DueAmount", typeof(decimal), 0m);
            Col(t, "CalculatedAmount", typeof(decimal), 0m); Col(t, "CalculatedDueAmount", typeof(decimal), 0m);
            Col(t, "Level", typeof(int), 0); Col(t, "Text", typeof(string)); Col(t, "Lang", typeof(string), "D");
            Col(t, "ContactNo", typeof(string)); Col(t, "Fee", typeof(decimal), 0m); Col(t, "Interest", typeof(decimal), 0m);
            Col(t, "RemFeeLock", typeof(bool), false); Col(t, "ReminderDate", typeof(DateTime));
            Col(t, "BookDate", typeof(DateTime)); Col(t, "Sendungsdatum", typeof(DateTime));
        }

        /// <summary>
        /// Setting ID as primary key lets FindByID locate a debtor. Adding a second row with an
        /// existing ID throws, and ID can no longer hold DBNull.
        /// </summary>
        internal static void AddPKColumns(DataTable t)
        {
            Col(t, "ID", typeof(int)); Col(t, "Name", typeof(string)); Col(t, "Street", typeof(string));
            Col(t, "City", typeof(string)); Col(t, "Country", typeof(string));
            t.PrimaryKey = new[] { t.Columns["ID"] };
        }

        /// <summary>
        /// The contact key is the string ID, while PKID holds the debtor number as an int.
        /// </summary>
        internal static void AddContactColumns(DataTable t)
        {
            Col(t, "ID", typeof(string)); Col(t, "PKID", typeof(int)); Col(t, "Name", typeof(string)); Col(t, "Email", typeof(string));
            t.PrimaryKey = new[] { t.Columns["ID"] };
        }

        /// <summary>
        /// Appends the column at the end of t's column list and returns it, so callers can set more
        /// properties, as the auto-increment ID columns do. A null defaultValue leaves the column's
        /// default as DBNull. Every default passed in this file matches its column type literally,
        /// such as 0m for decimal and 0d for double.
        /// </summary>
        internal static DataColumn Col(DataTable t, string name, Type type, object defaultValue = null)
        {
            DataColumn c = t.Columns.Add(name, type);
            if (defaultValue != null)
                c.DefaultValue = defaultValue;
            return c;
        }

        /// <summary>
        /// Builds the primary key from the named columns in the given order. Rows.Find expects its
        /// key values in that same order, as in FindByTKSprache(TK, Sprache). Each name must
        /// already be a column, so Key is always called after the Col calls.
        /// </summary>
        internal static void Key(DataTable t, params string[] columns)
        {
            t.PrimaryKey = columns.Select(c => t.Columns[c]).ToArray();
        }

        #region tables

        /// <summary>
        /// Open reminders, keyed by item ID alone, so an item can appear here only once whatever
        /// list it belongs to. NewRemindersRow returns a detached row carrying the defaults from
        /// AddReminderColumns; it must be filled and then handed to AddRemindersRow.
        /// </summary>
        public class RemindersDataTable : MahnTable<RemindersRow>
        {
            public RemindersDataTable() : base("Reminders") { AddReminderColumns(this); Key(this, "ID"); }
            /// <summary>
            /// DataTable calls CreateInstance when it clones or copies a table, and
            /// NewRowFromBuilder for every row it creates, so both overrides keep the typed
            /// classes. Every table below repeats this pair.
            /// </summary>
            protected override DataTable CreateInstance() { return new RemindersDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RemindersRow(builder); }
            public RemindersRow NewRemindersRow() { return (RemindersRow)NewRow(); }
            public void AddRemindersRow(RemindersRow row) { Rows.Add(row); }
            /// <summary>
            /// Returns null when no row has this ID.
            /// </summary>
            public RemindersRow FindByID(string id) { return (RemindersRow)Rows.Find(id); }
        }

        public class RemindersArchiveDataTable : MahnTable<RemindersArchiveRow>
        {
            /// <summary>
            /// Keyed by ID and HeaderID together, so the same item can be archived once per list.
            /// Item "4711" in lists 1 and 2 gives two rows, while a second row for ("4711", 1) is
            /// rejected. No Find or Add helpers are declared, so rows go in through the inherited
            /// Rows collection.
            /// </summary>
            public RemindersArchiveDataTable() : base("RemindersArchive") { AddReminderColumns(this); Key(this, "ID", "HeaderID"); }
            protected override DataTable CreateInstance() { return new RemindersArchiveDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RemindersArchiveRow(builder); }
        }

        public class RemlistHeadersDataTable : MahnTable<RemlistHeadersRow>
        {
            public RemlistHeadersDataTable() : base("RemlistHeaders")
            {
                // The list ID counts up from 1 in steps of 1, so headers created in an empty table
                // get 1, 2, 3 and so on. Callers leave ID unset and read it back from the row.
                DataColumn id = Col(this, "ID", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                Col(this, "Description", typeof(string)); Col(this, "CreationDate", typeof(DateTime)); Col(this, "BookDate", typeof(DateTime));
                Key(this, "ID");
            }
            protected override DataTable CreateInstance() { return new RemlistHeadersDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RemlistHeadersRow(builder); }
            public RemlistHeadersRow NewRemlistHeadersRow() { return (RemlistHeadersRow)NewRow(); }
            public void AddRemlistHeadersRow(RemlistHeadersRow row) { Rows.Add(row); }
        }

        public class StellenDataTable : MahnTable<StellenRow>
        {
            public StellenDataTable() : base("Stellen")
            {
                // All eleven columns are strings in this order, which is also the positional order
                // that AddStellenRow passes to Rows.Add. Since every column is a string, swapping
                // the order on either side raises no type error and puts values in the wrong
                // columns.
                foreach (string c in new[] { "Stelle", "Firma", "Abteilung", "Sachbearbeiter", "Postfach", "Ort", "PLZ", "Adresse_1", "Adresse_2", "Adresse_3", "BankId" })
                    Col(this, c, typeof(string));
                Key(this, "Stelle");
            }
            protected override DataTable CreateInstance() { return new StellenDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new StellenRow(builder); }
            public StellenRow AddStellenRow(string Stelle, string Firma, string Abteilung, string Sachbearbeiter, string Postfach, string Ort,
                                           string PLZ, string Adresse_1, string Adresse_2, string Adresse_3, string BankId)
            {
                // Rows.Add with a value array builds, adds and returns the row in one step. A
                // duplicate Stelle throws because Stelle is the primary key.
                return (StellenRow)Rows.Add(Stelle, Firma, Abteilung, Sachbearbeiter, Postfach, Ort, PLZ, Adresse_1, Adresse_2, Adresse_3, BankId);
            }
            public StellenRow FindByStelle(string Stelle) { return (StellenRow)Rows.Find(Stelle); }
        }

        public class BankenDataTable : MahnTable<BankenRow>
        {
            public BankenDataTable() : base("Banken")
            {
                // Seven string columns keyed by InternalID. AddBankenRow passes its values in
                // exactly this order.
                foreach (string c in new[] { "InternalID", "Beschreibung", "Name", "PLZOrt", "Bankkonto", "EsrKonto", "QRIban" })
                    Col(this, c, typeof(string));
                Key(this, "InternalID");
            }
            protected override DataTable CreateInstance() { return new BankenDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BankenRow(builder); }
            public BankenRow AddBankenRow(string InternalID, string Beschreibung, string Name, string PLZOrt, string Bankkonto, string EsrKonto, string QRIban)
            {
                return (BankenRow)Rows.Add(InternalID, Beschreibung, Name, PLZOrt, Bankkonto, EsrKonto, QRIban);
            }
            public BankenRow FindByInternalID(string InternalID) { return (BankenRow)Rows.Find(InternalID); }
        }

        public class KontenDataTable : MahnTable<KontenRow>
        {
            public KontenDataTable() : this("Konten") { }
            /// <summary>
            /// The protected constructor takes the table name, so a subclass can reuse the column
            /// and key setup under its own name. KstDataTable repeats the same setup instead of
            /// deriving from this table.
            /// </summary>
            protected KontenDataTable(string name) : base(name) { Col(this, "KtoNr", typeof(string)); Col(this, "KtoBez", typeof(string)); Key(this, "KtoNr"); }
            protected override DataTable CreateInstance() { return new KontenDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KontenRow(builder); }
            public KontenRow AddKontenRow(string KtoNr, string KtoBez) { return (KontenRow)Rows.Add(KtoNr, KtoBez); }
            public KontenRow FindByKtoNr(string KtoNr) { return (KontenRow)Rows.Find(KtoNr); }
        }

        public class KstDataTable : MahnTable<KstRow>
        {
            /// <summary>
            /// Holds the same two columns and key as Konten in a separate table. Its rows derive
            /// from KontenRow, so they share the KtoNr and KtoBez accessors.
            /// </summary>
            public KstDataTable() : base("Kst") { Col(this, "KtoNr", typeof(string)); Col(this, "KtoBez", typeof(string)); Key(this, "KtoNr"); }
            protected override DataTable CreateInstance() { return new KstDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KstRow(builder); }
            public KstRow AddKstRow(string KtoNr, string KtoBez) { return (KstRow)Rows.Add(KtoNr, KtoBez); }
            public KstRow FindByKtoNr(string KtoNr) { return (KstRow)Rows.Find(KtoNr); }
        }

        public class BuchkreiseDataTable : MahnTable<BuchkreiseRow>
        {
            /// <summary>
            /// A single-column table whose only column is also its key, so each Buchkreis value can
            /// occur once.
            /// </summary>
            public BuchkreiseDataTable() : base("Buchkreise") { Col(this, "Buchkreis", typeof(string)); Key(this, "Buchkreis"); }
            protected override DataTable CreateInstance() { return new BuchkreiseDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BuchkreiseRow(builder); }
            public BuchkreiseRow AddBuchkreiseRow(string Buchkreis) { return (BuchkreiseRow)Rows.Add(Buchkreis); }
        }

        public class VerfahrenDataTable : MahnTable<VerfahrenRow>
        {
            public VerfahrenDataTable() : base("Verfahren")
            {
                // Auto-increments from 1 like the list header ID. AddVerfahrenRow passes null here
                // so that the column generates the value, and the Stufen rows of this policy must
                // carry the same ID.
                DataColumn id = Col(this, "ID", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                // These defaults apply to rows created with NewRow. A new policy is active (Aktiv
                // true) and charges its fee per reminder (MahngebührProMahnung true). Every other
                // flag is false, and the minimum amount, the rate and the start level are zero.
                // The string columns stay DBNull and read as "".
                Col(this, "Verfahren", typeof(string)); Col(this, "Vorgabe", typeof(bool), false); Col(this, "Beschreibung", typeof(string));
                Col(this, "Stelle", typeof(string)); Col(this, "Mindestmahnbetrag", typeof(decimal), 0m); Col(this, "MahnungProOP", typeof(bool), false);
                Col(this, "GebuehrenKonto", typeof(string)); Col(this, "Kst", typeof(string)); Col(this, "Buchkreis", typeof(string));
                Col(this, "ZinsKonto", typeof(string)); Col(this, "MahngebührProMahnung", typeof(bool), true);
                Col(this, "VerzugsZinsAbStufe", typeof(int), 0); Col(this, "VerzugszinsSatz", typeof(double), 0d);
                Col(this, "VerzugszinsAbFälligkeit", typeof(bool), false); Col(this, "VerzugsZinseszins", typeof(bool), false);
                Col(this, "InkassoStelle", typeof(string)); Col(this, "InkassoKunde", typeof(string)); Col(this, "InkassoKennung", typeof(string));
                Col(this, "Notiz", typeof(string)); Col(this, "Aktiv", typeof(bool), true); Col(this, "InkassoAktiv", typeof(bool), false);
                Key(this, "ID");
            }
            protected override DataTable CreateInstance() { return new VerfahrenDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VerfahrenRow(builder); }
            public VerfahrenRow AddVerfahrenRow(string Verfahren, bool Vorgabe, string Beschreibung, StellenRow parentStellenRow, decimal Mindestmahnbetrag,
                bool MahnungProOP, KontenRow parentKontenRow, KstRow parentKstRow, BuchkreiseRow parentBuchkreiseRow, string ZinsKonto,
                bool MahngebührProMahnung, int VerzugsZinsAbStufe, double VerzugszinsSatz, bool VerzugszinsAbFälligkeit, bool VerzugsZinseszins,
                string InkassoStelle, string InkassoKunde, string InkassoKennung, string Notiz, bool Aktiv, bool InkassoAktiv)
            {
                // Passes 22 values in column order, starting with null for ID so that the
                // auto-increment column supplies it. Each parent row is reduced to its key: Stelle
                // from the office, GebuehrenKonto from the Konten row's KtoNr, Kst from the Kst
                // row's KtoNr, and Buchkreis from its row. A null parent passes null, which leaves
                // that column at its default, here DBNull.
                return (VerfahrenRow)Rows.Add(null, Verfahren, Vorgabe, Beschreibung, parentStellenRow == null ? null : parentStellenRow.Stelle,
                    Mindestmahnbetrag, MahnungProOP, parentKontenRow == null ? null : parentKontenRow.KtoNr, parentKstRow == null ? null : parentKstRow.KtoNr,
                    parentBuchkreiseRow == null ? null : parentBuchkreiseRow.Buchkreis, ZinsKonto, MahngebührProMahnung, VerzugsZinsAbStufe,
                    VerzugszinsSatz, VerzugszinsAbFälligkeit, VerzugsZinseszins, InkassoStelle, InkassoKunde, InkassoKennung, Notiz, Aktiv, InkassoAktiv);
            }
            /// <summary>
            /// Returns null when no policy has this ID.
            /// </summary>
            public VerfahrenRow FindByID(int ID) { return (VerfahrenRow)Rows.Find(ID); }
        }

        public class TextNameDataTable : MahnTable<TextNameRow>
        {
            public TextNameDataTable() : base("TextName") { Col(this, "TK", typeof(string)); Key(this, "TK"); }
            protected override DataTable CreateInstance() { return new TextNameDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TextNameRow(builder); }
            public TextNameRow AddTextNameRow(string TK) { return (TextNameRow)Rows.Add(TK); }
            public TextNameRow FindByTK(string TK) { return (TextNameRow)Rows.Find(TK); }
        }

        public class TexteDataTable : MahnTable<TexteRow>
        {
            public TexteDataTable() : base("Texte")
            {
                // Sprache is a char column, unlike the string Lang column of reminders, so lookups
                // take a char such as 'D'. TK and Sprache together form the key, so each text name
                // has at most one row per language.
                Col(this, "TK", typeof(string)); Col(this, "Sprache", typeof(char));
                foreach (string c in new[] { "Titel", "Kopftext", "Fusstext", "Freitext" })
                    Col(this, c, typeof(string));
                Key(this, "TK", "Sprache");
            }
            protected override DataTable CreateInstance() { return new TexteDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TexteRow(builder); }
            public TexteRow AddTexteRow(TextNameRow parentTextNameRow, char Sprache, string Titel, string Kopftext, string Fusstext, string Freitext)
            {
                // A null parent gives a null TK, and since TK is part of the primary key the row
                // is rejected.
                return (TexteRow)Rows.Add(parentTextNameRow == null ? null : parentTextNameRow.TK, Sprache, Titel, Kopftext, Fusstext, Freitext);
            }
            /// <summary>
            /// The key values go in key order, TK first and Sprache second. The method returns null
            /// if no row has that pair.
            /// </summary>
            public TexteRow FindByTKSprache(string TK, char Sprache) { return (TexteRow)Rows.Find(new object[] { TK, Sprache }); }
        }

        public class FormulareDataTable : MahnTable<FormulareRow>
        {
            public FormulareDataTable() : base("Formulare")
            {
                // Each form has at most one file path per language, keyed by MF and Sprache. This
                // table is the parent side of the Formulare_Stufen relation.
                Col(this, "MF", typeof(string)); Col(this, "Sprache", typeof(char)); Col(this, "Pfad", typeof(string));
                Key(this, "MF", "Sprache");
            }
            protected override DataTable CreateInstance() { return new FormulareDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FormulareRow(builder); }
            public FormulareRow AddFormulareRow(string MF, char Sprache, string Pfad) { return (FormulareRow)Rows.Add(MF, Sprache, Pfad); }
            public FormulareRow FindByMFSprache(string MF, char Sprache) { return (FormulareRow)Rows.Find(new object[] { MF, Sprache }); }
        }

        public class StufenDataTable : MahnTable<StufenRow>
        {
            public StufenDataTable() : base("Stufen")
            {
                // Keyed by policy ID and level number, so a policy has at most one row per level.
                // Policy 3 with levels 1 to 3 gives the keys (3,1), (3,2) and (3,3). Frist,
                // Einschreiben and Gebühr default to 0, false and 0m.
                Col(this, "ID", typeof(int)); Col(this, "Stufe", typeof(int)); Col(this, "TK", typeof(string));
                Col(this, "MF", typeof(string)); Col(this, "FSprache", typeof(char)); Col(this, "Frist", typeof(int), 0);
                Col(this, "Einschreiben", typeof(bool), false); Col(this, "Gebühr", typeof(decimal), 0m);
                Key(this, "ID", "Stufe");
            }
            protected override DataTable CreateInstance() { return new StufenDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new StufenRow(builder); }
            public StufenRow AddStufenRow(VerfahrenRow parentVerfahrenRow, int Stufe, TextNameRow parentTextNameRow, FormulareRow parentFormulareRow,
                                         int Frist, bool Einschreiben, decimal Gebühr)
            {
                // parentVerfahrenRow is read without a null check, so it must be given. The
                // (object) cast lets the conditional combine a char with null. A null form leaves
                // MF and FSprache DBNull, and StufenRow.FormulareRow then yields null.
                return (StufenRow)Rows.Add(parentVerfahrenRow.ID, Stufe, parentTextNameRow == null ? null : parentTextNameRow.TK,
                    parentFormulareRow == null ? null : parentFormulareRow.MF, parentFormulareRow == null ? (object)null : parentFormulareRow.Sprache,
                    Frist, Einschreiben, Gebühr);
            }
            /// <summary>
            /// Takes the policy ID and the level number in key order, and returns null if no level
            /// matches.
            /// </summary>
            public StufenRow FindByIDStufe(int ID, int Stufe) { return (StufenRow)Rows.Find(new object[] { ID, Stufe }); }
        }

        public class PKsDataTable : MahnTable<PKsRow>
        {
            /// <summary>
            /// Debtor master data. The columns and the key on ID come from AddPKColumns.
            /// </summary>
            public PKsDataTable() : base("PKs") { AddPKColumns(this); }
            protected override DataTable CreateInstance() { return new PKsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PKsRow(builder); }
            public PKsRow NewPKsRow() { return (PKsRow)NewRow(); }
            public void AddPKsRow(PKsRow row) { Rows.Add(row); }
            public PKsRow FindByID(int ID) { return (PKsRow)Rows.Find(ID); }
        }

        public class ContactsDataTable : MahnTable<ContactsRow>
        {
            /// <summary>
            /// Contacts keyed by their string ID through AddContactColumns.
            /// </summary>
            public ContactsDataTable() : base("Contacts") { AddContactColumns(this); }
            protected override DataTable CreateInstance() { return new ContactsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ContactsRow(builder); }
            public ContactsRow NewContactsRow() { return (ContactsRow)NewRow(); }
            public void AddContactsRow(ContactsRow row) { Rows.Add(row); }
            public ContactsRow FindByID(string ID) { return (ContactsRow)Rows.Find(ID); }
        }

        #endregion tables

        #region rows

        /// <summary>A reminder: one open item (ID = item number) of debtor PKID in list HeaderID.</summary>
        public class RemindersRow : ReminderRowBase
        {
            /// <summary>
            /// The row constructors are internal, so rows come only from their tables'
            /// NewRowFromBuilder, for example through NewRemindersRow.
            /// </summary>
            internal RemindersRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// Shares every reminder accessor with RemindersRow through ReminderRowBase. Only its table
        /// and that table's two-column key differ.
        /// </summary>
        public class RemindersArchiveRow : ReminderRowBase
        {
            internal RemindersArchiveRow(DataRowBuilder rb) : base(rb) { }
        }

        public class RemlistHeadersRow : MahnRow
        {
            internal RemlistHeadersRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Holds the auto-increment value assigned by the table.
            /// </summary>
            public int ID { get { return Get<int>("ID"); } set { this["ID"] = value; } }
            public string Description { get { return Get<string>("Description"); } set { this["Description"] = value; } }
            public DateTime CreationDate { get { return Get<DateTime>("CreationDate"); } set { this["CreationDate"] = value; } }
            /// <summary>
            /// BookDate has no default, so this getter throws on a header whose BookDate was never
            /// set. Test IsBookDateNull first; SetBookDateNull returns the column to that state.
            /// </summary>
            public DateTime BookDate { get { return Get<DateTime>("BookDate"); } set { this["BookDate"] = value; } }
            public bool IsBookDateNull() { return IsNull("BookDate"); }
            public void SetBookDateNull() { this["BookDate"] = DBNull.Value; }
        }

        public class StellenRow : MahnRow
        {
            internal StellenRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Every Stellen column is a string, so none of these getters throws on DBNull; each
            /// returns "" instead.
            /// </summary>
            public string Stelle { get { return Get<string>("Stelle"); } set { this["Stelle"] = value; } }
            public string Firma { get { return Get<string>("Firma"); } set { this["Firma"] = value; } }
            public string Abteilung { get { return Get<string>("Abteilung"); } set { this["Abteilung"] = value; } }
            public string Sachbearbeiter { get { return Get<string>("Sachbearbeiter"); } set { this["Sachbearbeiter"] = value; } }
            public string Postfach { get { return Get<string>("Postfach"); } set { this["Postfach"] = value; } }
            public string Ort { get { return Get<string>("Ort"); } set { this["Ort"] = value; } }
            public string PLZ { get { return Get<string>("PLZ"); } set { this["PLZ"] = value; } }
            public string Adresse_1 { get { return Get<string>("Adresse_1"); } set { this["Adresse_1"] = value; } }
            public string Adresse_2 { get { return Get<string>("Adresse_2"); } set { this["Adresse_2"] = value; } }
            public string Adresse_3 { get { return Get<string>("Adresse_3"); } set { this["Adresse_3"] = value; } }
            public string BankId { get { return Get<string>("BankId"); } set { this["BankId"] = value; } }
        }

        public class BankenRow : MahnRow
        {
            internal BankenRow(DataRowBuilder rb) : base(rb) { }
            public string InternalID { get { return Get<string>("InternalID"); } set { this["InternalID"] = value; } }
            public string Beschreibung { get { return Get<string>("Beschreibung"); } set { this["Beschreibung"] = value; } }
            public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
            public string PLZOrt { get { return Get<string>("PLZOrt"); } set { this["PLZOrt"] = value; } }
            public string Bankkonto { get { return Get<string>("Bankkonto"); } set { this["Bankkonto"] = value; } }
            public string EsrKonto { get { return Get<string>("EsrKonto"); } set { this["EsrKonto"] = value; } }
            public string QRIban { get { return Get<string>("QRIban"); } set { this["QRIban"] = value; } }
            /// <summary>
            /// The EsrKonto getter returns "" for DBNull, so this method is the only way to tell a
            /// missing value from a stored empty string.
            /// </summary>
            public bool IsEsrKontoNull() { return IsNull("EsrKonto"); }
        }

        public class KontenRow : MahnRow
        {
            internal KontenRow(DataRowBuilder rb) : base(rb) { }
            public string KtoNr { get { return Get<string>("KtoNr"); } set { this["KtoNr"] = value; } }
            public string KtoBez { get { return Get<string>("KtoBez"); } set { this["KtoBez"] = value; } }
        }

        /// <summary>
        /// Reuses KontenRow's KtoNr and KtoBez accessors, which work here because the Kst table has
        /// the same column names.
        /// </summary>
        public class KstRow : KontenRow
        {
            internal KstRow(DataRowBuilder rb) : base(rb) { }
        }

        public class BuchkreiseRow : MahnRow
        {
            internal BuchkreiseRow(DataRowBuilder rb) : base(rb) { }
            public string Buchkreis { get { return Get<string>("Buchkreis"); } set { this["Buchkreis"] = value; } }
        }

        public class VerfahrenRow : MahnRow
        {
            internal VerfahrenRow(DataRowBuilder rb) : base(rb) { }
            public int ID { get { return Get<int>("ID"); } set { this["ID"] = value; } }
            public string Verfahren { get { return Get<string>("Verfahren"); } set { this["Verfahren"] = value; } }
            public bool Vorgabe { get { return Get<bool>("Vorgabe"); } set { this["Vorgabe"] = value; } }
            public decimal Mindestmahnbetrag { get { return Get<decimal>("Mindestmahnbetrag"); } set { this["Mindestmahnbetrag"] = value; } }
            public bool MahnungProOP { get { return Get<bool>("MahnungProOP"); } set { this["MahnungProOP"] = value; } }
            public bool MahngebührProMahnung { get { return Get<bool>("MahngebührProMahnung"); } set { this["MahngebührProMahnung"] = value; } }
            public int VerzugsZinsAbStufe { get { return Get<int>("VerzugsZinsAbStufe"); } set { this["VerzugsZinsAbStufe"] = value; } }
            /// <summary>
            /// The rate is stored as a double, while the amounts in this DataSet are decimals.
            /// </summary>
            public double VerzugszinsSatz { get { return Get<double>("VerzugszinsSatz"); } set { this["VerzugszinsSatz"] = value; } }
            public bool VerzugszinsAbFälligkeit { get { return Get<bool>("VerzugszinsAbFälligkeit"); } set { this["VerzugszinsAbFälligkeit"] = value; } }
            public bool VerzugsZinseszins { get { return Get<bool>("VerzugsZinseszins"); } set { this["VerzugsZinseszins"] = value; } }
            /// <summary>
            /// Finds the office whose Stelle equals this policy's Stelle. It returns null when
            /// Stelle is DBNull or names no office, since the relation enforces nothing.
            /// </summary>
            public StellenRow StellenRow { get { return (StellenRow)GetParentRow(Table.DataSet.Relations["Stellen_Verfahren"]); } }

            /// <summary>The policy's levels, ordered by level number.</summary>
            public StufenRow[] GetStufenRows()
            {
                // Collects the Stufen rows whose ID equals this policy's ID and sorts them
                // ascending by level number whatever order they were added in; levels stored as 3,
                // 1, 2 come back as 1, 2, 3. A policy with no levels gives an empty array.
                return GetChildRows(Table.DataSet.Relations["Verfahren_Stufen"]).Cast<StufenRow>().OrderBy(s => s.Stufe).ToArray();
            }
        }

        public class TextNameRow : MahnRow
        {
            internal TextNameRow(DataRowBuilder rb) : base(rb) { }
            public string TK { get { return Get<string>("TK"); } set { this["TK"] = value; } }
        }

        public class TexteRow : MahnRow
        {
            internal TexteRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Get&lt;char&gt; unboxes the value directly, which works because the column type is
            /// char.
            /// </summary>
            public char Sprache { get { return Get<char>("Sprache"); } set { this["Sprache"] = value; } }
            public string Titel { get { return Get<string>("Titel"); } set { this["Titel"] = value; } }
            public string Kopftext { get { return Get<string>("Kopftext"); } set { this["Kopftext"] = value; } }
            public string Fusstext { get { return Get<string>("Fusstext"); } set { this["Fusstext"] = value; } }
            public string Freitext { get { return Get<string>("Freitext"); } set { this["Freitext"] = value; } }
        }

        public class FormulareRow : MahnRow
        {
            internal FormulareRow(DataRowBuilder rb) : base(rb) { }
            public string MF { get { return Get<string>("MF"); } set { this["MF"] = value; } }
            /// <summary>
            /// Forms the form's key together with MF, and is matched against a level's FSprache.
            /// </summary>
            public char Sprache { get { return Get<char>("Sprache"); } set { this["Sprache"] = value; } }
            public string Pfad { get { return Get<string>("Pfad"); } set { this["Pfad"] = value; } }
        }

        public class StufenRow : MahnRow
        {
            internal StufenRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Stufe belongs to the key, so it is never DBNull in a row stored in the table.
            /// </summary>
            public int Stufe { get { return Get<int>("Stufe"); } set { this["Stufe"] = value; } }
            public string TK { get { return Get<string>("TK"); } set { this["TK"] = value; } }
            public int Frist { get { return Get<int>("Frist"); } set { this["Frist"] = value; } }
            public bool Einschreiben { get { return Get<bool>("Einschreiben"); } set { this["Einschreiben"] = value; } }
            public decimal Gebühr { get { return Get<decimal>("Gebühr"); } set { this["Gebühr"] = value; } }
            /// <summary>
            /// VerfahrenRow matches this level's ID to a policy. FormulareRow matches MF and
            /// FSprache together, so a form registered only under another language gives null.
            /// </summary>
            public VerfahrenRow VerfahrenRow { get { return (VerfahrenRow)GetParentRow(Table.DataSet.Relations["Verfahren_Stufen"]); } }
            public FormulareRow FormulareRow { get { return (FormulareRow)GetParentRow(Table.DataSet.Relations["Formulare_Stufen"]); } }
        }

        public class PKsRow : MahnRow
        {
            internal PKsRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// The key used by FindByID and carried by reminders and contacts in their PKID column.
            /// </summary>
            public int ID { get { return Get<int>("ID"); } set { this["ID"] = value; } }
            public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
            public string Street { get { return Get<string>("Street"); } set { this["Street"] = value; } }
            public string City { get { return Get<string>("City"); } set { this["City"] = value; } }
            public string Country { get { return Get<string>("Country"); } set { this["Country"] = value; } }
        }

        public class ContactsRow : MahnRow
        {
            internal ContactsRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// The string key used by FindByID.
            /// </summary>
            public string ID { get { return Get<string>("ID"); } set { this["ID"] = value; } }
        }

        #endregion rows
    }

    /// <summary>Table base of the typed DataSets: typed rows, Count and index.</summary>
    public abstract class MahnTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        /// <summary>
        /// TableName must match the name under which the typed DataSet properties look the table
        /// up.
        /// </summary>
        protected MahnTable(string name)
        {
            TableName = name;
        }

        /// <summary>
        /// Rows.Count includes rows marked Deleted until AcceptChanges runs.
        /// </summary>
        public int Count { get { return Rows.Count; } }

        /// <summary>
        /// Casts by position in Rows, so it can return a Deleted row, and reading that row's values
        /// throws.
        /// </summary>
        public TRow this[int index] { get { return (TRow)Rows[index]; } }

        /// <summary>
        /// Tells DataTable which row class this table produces. NewRowFromBuilder in each subclass
        /// then creates the instance.
        /// </summary>
        protected override Type GetRowType() { return typeof(TRow); }
    }

    /// <summary>Row base of the typed DataSets: a DBNull value throws, except in string columns (read as "").</summary>
    public abstract class MahnRow : DataRow
    {
        protected MahnRow(DataRowBuilder rb) : base(rb) { }

        /// <summary>
        /// Reads the current value by column name. Any non-DBNull value is unboxed directly, so T
        /// must be exactly the column's type; Get&lt;int&gt; on a decimal column throws
        /// InvalidCastException.
        /// </summary>
        protected T Get<T>(string column)
        {
            object value = this[column];
            if (value is DBNull)
            {
                // The double cast through object is needed because the compiler cannot convert
                // string to an open generic T.
                if (typeof(T) == typeof(string))
                    return (T)(object)string.Empty;
                // For an unset DueDate in Reminders the message reads: The value for column
                // 'DueDate' in table 'Reminders' is DBNull.
                throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.");
            }
            return (T)value;
        }
    }

    /// <summary>Columns of a reminder row (MahnData.Reminders, RemindersArchive and RemindersList.Reminders).</summary>
    public abstract class ReminderRowBase : MahnRow
    {
        protected ReminderRowBase(DataRowBuilder rb) : base(rb) { }
        public string ID { get { return Get<string>("ID"); } set { this["ID"] = value; } }
        /// <summary>
        /// PKID, HeaderID and RemPolicyID have no default, so these getters throw until the column
        /// is set. IsPKIDNull and IsRemPolicyIDNull allow a check first.
        /// </summary>
        public int PKID { get { return Get<int>("PKID"); } set { this["PKID"] = value; } }
        public int HeaderID { get { return Get<int>("HeaderID"); } set { this["HeaderID"] = value; } }
        public int RemPolicyID { get { return Get<int>("RemPolicyID"); } set { this["RemPolicyID"] = value; } }
        public string SortID { get { return Get<string>("SortID"); } set { this["SortID"] = value; } }
        public DateTime Date { get { return Get<DateTime>("Date"); } set { this["Date"] = value; } }
        public DateTime DueDate { get { return Get<DateTime>("DueDate"); } set { this["DueDate"] = value; } }
        public string FWID { get { return Get<string>("FWID"); } set { this["FWID"] = value; } }
        public decimal Amount { get { return Get<decimal>("Amount"); } set { this["Amount"] = value; } }
        public decimal DueAmount { get { return Get<decimal>("DueAmount"); } set { this["DueAmount"] = value; } }
        public decimal CalculatedAmount { get { return Get<decimal>("CalculatedAmount"); } set { this["CalculatedAmount"] = value; } }
        public decimal CalculatedDueAmount { get { return Get<decimal>("CalculatedDueAmount"); } set { this["CalculatedDueAmount"] = value; } }
        /// <summary>
        /// Defaults to 0 on a new row, so this getter reads 0 before anything is assigned.
        /// </summary>
        public int Level { get { return Get<int>("Level"); } set { this["Level"] = value; } }
        public string Text { get { return Get<string>("Text"); } set { this["Text"] = value; } }
        /// <summary>
        /// Defaults to the string "D", not the char type used for languages in Texte and Formulare.
        /// </summary>
        public string Lang { get { return Get<string>("Lang"); } set { this["Lang"] = value; } }
        /// <summary>
        /// Returns "" for DBNull. IsContactNoNull tells a missing contact apart from a stored empty
        /// string.
        /// </summary>
        public string ContactNo { get { return Get<string>("ContactNo"); } set { this["ContactNo"] = value; } }
        public decimal Fee { get { return Get<decimal>("Fee"); } set { this["Fee"] = value; } }
        public decimal Interest { get { return Get<decimal>("Interest"); } set { this["Interest"] = value; } }
        public bool RemFeeLock { get { return Get<bool>("RemFeeLock"); } set { this["RemFeeLock"] = value; } }
        /// <summary>
        /// ReminderDate, BookDate, Date and DueDate have no default and throw while unset. Only
        /// Sendungsdatum has a null test, IsSendungsdatumNull.
        /// </summary>
        public DateTime ReminderDate { get { return Get<DateTime>("ReminderDate"); } set { this["ReminderDate"] = value; } }
        public DateTime BookDate { get { return Get<DateTime>("BookDate"); } set { this["BookDate"] = value; } }
        public DateTime Sendungsdatum { get { return Get<DateTime>("Sendungsdatum"); } set { this["Sendungsdatum"] = value; } }
        public bool IsPKIDNull() { return IsNull("PKID"); }
        public bool IsRemPolicyIDNull() { return IsNull("RemPolicyID"); }
        public bool IsContactNoNull() { return IsNull("ContactNo"); }
        public bool IsSendungsdatumNull() { return IsNull("Sendungsdatum"); }
    }
}
