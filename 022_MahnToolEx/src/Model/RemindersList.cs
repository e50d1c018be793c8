/*
 * Builds a DataSet with three named tables, Reminders, PKs and Contacts, and gives typed access to
 * them. Their columns come from the MahnData column helpers. Reminders and PKs derive from
 * MahnTable and create their own row classes through NewRowFromBuilder, while Contacts holds plain
 * DataRow rows. The typed properties look tables up by name, so they depend on the constructor
 * having added all three.
 */
using System.Data;

namespace MahnToolEx.Model
{
    /// <summary>
    /// Typed DataSet of reminder proposals as the data access delivers them (GetOP, GetNotDueOP,
    /// UpdateMahnlist): the tables Reminders, PKs and Contacts with the columns of MahnData's.
    /// </summary>
    public class RemindersList : DataSet
    {
        public RemindersList()
        {
            DataSetName = "RemindersList";
            Tables.Add(new RemindersDataTable());
            Tables.Add(new PKsDataTable());
            Tables.Add(new ContactsDataTable());
        }

        /// <summary>
        /// Defaults to IncludeSchema; the setter stores whatever value a caller sets.
        /// </summary>
        private SchemaSerializationMode schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        public override SchemaSerializationMode SchemaSerializationMode
        {
            get { return schemaSerializationMode; }
            set { schemaSerializationMode = value; }
        }

        /// <summary>
        /// Each cast succeeds because the constructor added a table of exactly this class under
        /// this name.
        /// </summary>
        public RemindersDataTable Reminders { get { return (RemindersDataTable)Tables["Reminders"]; } }
        public PKsDataTable PKs { get { return (PKsDataTable)Tables["PKs"]; } }
        public ContactsDataTable Contacts { get { return (ContactsDataTable)Tables["Contacts"]; } }

        public class RemindersDataTable : MahnTable<RemindersRow>
        {
            public RemindersDataTable() : base("Reminders") { MahnData.AddReminderColumns(this); MahnData.Key(this, "ID"); }
            /// <summary>
            /// DataTable.Clone and Copy call CreateInstance, so copies keep the typed table class.
            /// </summary>
            protected override DataTable CreateInstance() { return new RemindersDataTable(); }
            /// <summary>
            /// Makes NewRow return a RemindersRow, which is what lets the cast in NewRemindersRow
            /// succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RemindersRow(builder); }
            public RemindersRow NewRemindersRow() { return (RemindersRow)NewRow(); }
            public void AddRemindersRow(RemindersRow row) { Rows.Add(row); }
        }

        public class PKsDataTable : MahnTable<MahnData.PKsRow>
        {
            public PKsDataTable() : base("PKs") { MahnData.AddPKColumns(this); }
            protected override DataTable CreateInstance() { return new PKsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new MahnData.PKsRow(builder); }
        }

        public class ContactsDataTable : DataTable
        {
            public ContactsDataTable() : base("Contacts") { MahnData.AddContactColumns(this); }
            protected override DataTable CreateInstance() { return new ContactsDataTable(); }
        }

        public class RemindersRow : ReminderRowBase
        {
            internal RemindersRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
