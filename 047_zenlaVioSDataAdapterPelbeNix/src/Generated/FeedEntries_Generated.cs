/*
 * Turns stored rows of the PelbeNix tables into feed entries. Each typed entry constructor hands
 * its row to the shared base constructor, which walks the row's columns and copies each non-empty
 * field into the public property of the same name, converting the value to that property's type.
 * The supplier document entry then adds one line entry per child row reached through its table's
 * child relations, so a document carries its lines as a nested feed. The parameterless
 * constructors build empty entries, which leave Request unset.
 */
using System;
using System.Data;
using System.Reflection;
using Sage.Integration.Messaging.Model;

namespace zenlaVio.SData.Adapter.PelbeNix.Generated
{
    /// <summary>
    /// The part the feed entries share: an entry is filled from a stored row by copying each
    /// field into the property of the same name (an empty field leaves the property unset).
    /// </summary>
    public abstract class FeedEntry_Generated : Sage.Common.Syndication.FeedEntry
    {
        /// <summary>
        /// Leaves every property at its default and Request null; the derived parameterless
        /// constructors chain here.
        /// </summary>
        protected FeedEntry_Generated()
        {
        }

        /// <summary>
        /// Matching is by exact column name: a column with no writable property of that name, or a
        /// field holding DBNull, is skipped and the property keeps its default. For example a
        /// NextVouNbrFtr field holding 120 ends up as 120 in the long? property, and an empty one
        /// leaves that property null.
        /// </summary>
        protected FeedEntry_Generated(IRequest pRequest, DataRow pRow)
        {
            Request = pRequest;
            foreach (DataColumn column in pRow.Table.Columns)
            {
                // Looks first at the properties the concrete entry class declares itself; only
                // when none has the column's name does FindProperty search the base classes.
                PropertyInfo property = GetType().GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                                        ?? FindProperty(column.ColumnName);
                // Read-only properties and null fields are passed over, so a nullable property
                // stays null and a non-nullable one such as VatMode stays 0 when its field is
                // empty.
                if (property == null || !property.CanWrite || pRow.IsNull(column))
                    continue;
                // A Nullable<T> property is converted to T, because Convert.ChangeType can't
                // target Nullable<T>; the boxed T can still be assigned to the nullable property.
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // Convert.ChangeType throws when the value can't become the property type (text
                // such as "abc" for a long property), and that exception ends the constructor.
                property.SetValue(this, Convert.ChangeType(pRow[column], type), null);
            }
        }

        /// <summary>
        /// The request the entry was built for (none for an entry read from a payload).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public IRequest Request { get; private set; }

        /// <summary>
        /// Walks from the concrete class up through each base class and returns the first public
        /// instance property named pName declared at that level, so the most derived declaration
        /// wins; null means no class in the chain declares it.
        /// </summary>
        private PropertyInfo FindProperty(string pName)
        {
            for (Type type = GetType(); type != null; type = type.BaseType)
            {
                PropertyInfo property = type.GetProperty(pName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null)
                    return property;
            }
            return null;
        }
    }

    /// <summary>
    /// Entry for a Parameter row; each property name matches a column that
    /// ParameterDataTable.InitVars looks up, which is what lets the base constructor copy it.
    /// </summary>
    public class ParameterFeedEntry_Generated : FeedEntry_Generated
    {
        public ParameterFeedEntry_Generated()
        {
        }

        /// <summary>
        /// The typed row parameter keeps rows of other tables out of a Parameter entry.
        /// </summary>
        protected ParameterFeedEntry_Generated(IRequest pRequest, zenlaVio.SDK.RD.Data.PelbeNix.ParameterRow pRow)
            : base(pRequest, pRow)
        {
        }

        public string Title { get; set; }

        public string Name { get; set; }

        public string FirstName { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string ZipCode { get; set; }

        public string Town { get; set; }

        public string Kt { get; set; }

        public string CtyCode { get; set; }

        public string CtyName { get; set; }

        public string Phone1 { get; set; }

        public string Phone2 { get; set; }

        public string Mobile { get; set; }

        public string EMail { get; set; }

        public string Fax { get; set; }

        public string Internet { get; set; }

        public string PayUid { get; set; }

        public string VatNbr { get; set; }

        public System.Nullable<System.DateTime> FyStartDtePrev { get; set; }

        public System.Nullable<System.DateTime> FyEndDtePrev { get; set; }

        public System.Nullable<System.DateTime> FyStartDteCur { get; set; }

        public System.Nullable<System.DateTime> FyEndDteCur { get; set; }

        public System.Nullable<System.DateTime> FyStartDteNext { get; set; }

        public System.Nullable<System.DateTime> FyEndDteNext { get; set; }

        public System.Nullable<System.DateTime> PeriodStartDte { get; set; }

        public System.Nullable<System.DateTime> PeriodEndDte { get; set; }

        public System.Nullable<long> NextDacCode { get; set; }

        public System.Nullable<long> NextCacCode { get; set; }

        public System.Nullable<long> NextVouNbrFtr { get; set; }

        public System.Nullable<long> NextVouNbrDtr { get; set; }

        public System.Nullable<long> NextVouNbrCtr { get; set; }

        public string NextArtCode { get; set; }

        /// <summary>
        /// Not nullable, unlike most numbers here: an empty VatMode field leaves 0, the same value
        /// a stored 0 gives.
        /// </summary>
        public long VatMode { get; set; }

        public string VatTransClient { get; set; }

        public string DbAccColl { get; set; }

        public string DbAccSales { get; set; }

        public string DbAccPmtDisc { get; set; }

        public string DbVatCode { get; set; }

        public string DbPayDelayCode { get; set; }

        public string CrAccColl { get; set; }

        public string CrAccPurch { get; set; }

        public string CrAccPmtDisc { get; set; }

        public string CrVatCode { get; set; }

        public System.Nullable<long> RoundMode { get; set; }

        public System.Nullable<bool> IsRoundingVisible { get; set; }

        public string DbAccPmt { get; set; }

        public System.Nullable<bool> IsModifNbr { get; set; }

        public string DbPayDelayText { get; set; }

        public string FycAccount { get; set; }

        public string FyoAccount { get; set; }

        public string DebitText { get; set; }

        public string CreditText { get; set; }

        public string DbAdjAcc { get; set; }

        public string CrAccPmt { get; set; }

        public string CrPayDelayCode { get; set; }

        public string CrPayDelayText { get; set; }

        public string CollPiaCli { get; set; }

        public string CollPiaSupp { get; set; }

        public System.Nullable<bool> IsSameVouNbr { get; set; }

        public string VatTransSuppl { get; set; }

        public System.Nullable<bool> HasPmtCondSupp { get; set; }

        public string PmtCondSupp { get; set; }

        public System.Nullable<bool> HasPmtCondCli { get; set; }

        public string PmtCondCli { get; set; }

        public System.Nullable<bool> IsShowKst { get; set; }

        public System.Nullable<long> NextVouNbrFtrNFY { get; set; }

        public System.Nullable<long> NextVouNbrDtrNFY { get; set; }

        public System.Nullable<long> NextVouNbrCtrNFY { get; set; }

        public string CurrencyCode { get; set; }

        public System.Nullable<long> VatAccounting { get; set; }
    }

    public class SupplierDocumentFeedEntry_Generated : FeedEntry_Generated
    {
        public SupplierDocumentFeedEntry_Generated()
        {
        }

        /// <summary>
        /// The base constructor copies the header fields first. SupplierDocumentLines isn't a
        /// column, so it is set here, to a new feed even when there are no lines. With the set
        /// built by PelbeNix(), the table's child relation is the HeaderId link to
        /// SupplierDocumentLine: a document with HeaderId 7 and two line rows with HeaderId 7 gets
        /// two line entries.
        /// </summary>
        protected SupplierDocumentFeedEntry_Generated(IRequest pRequest, zenlaVio.SDK.RD.Data.PelbeNix.SupplierDocumentRow pRow)
            : base(pRequest, pRow)
        {
            SupplierDocumentLines = new SupplierDocumentLineFeed();
            foreach (DataRelation relation in pRow.Table.ChildRelations)
            {
                foreach (DataRow line in pRow.GetChildRows(relation))
                    SupplierDocumentLines.Entries.Add(new SupplierDocumentLineFeedEntry_Generated(pRequest, line));
            }
        }

        /// <summary>
        /// HeaderId, DocTypId and SupplierNbr are plain longs to match columns that don't allow
        /// null, so a stored row always supplies them.
        /// </summary>
        public long HeaderId { get; set; }

        public long DocTypId { get; set; }

        public DateTime? VoucherDate { get; set; }

        public string DocumentNbr { get; set; }

        public long? VoucherNbr { get; set; }

        public long SupplierNbr { get; set; }

        public string Currency { get; set; }

        /// <summary>
        /// decimal? to match the Decimal CurrencyRate column, while the totals and balances below
        /// are double? to match their Double columns.
        /// </summary>
        public decimal? CurrencyRate { get; set; }

        public string CollectiveAccount { get; set; }

        public string Title { get; set; }

        public string Name { get; set; }

        public string FirstName { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string ZipCode { get; set; }

        public string Town { get; set; }

        public string Contact { get; set; }

        public string CtyCode { get; set; }

        public string CtyName { get; set; }

        public long? LangId { get; set; }

        public string Comment { get; set; }

        public string BankPostAccountCode { get; set; }

        public string BankPostAccountMode { get; set; }

        public string EsrRefNbr { get; set; }

        public double? TotalInclVatBc { get; set; }

        public double? TotalInclVatMc { get; set; }

        public double? TotalExclVatBc { get; set; }

        public double? TotalExclVatMc { get; set; }

        public double? TotalVatBc { get; set; }

        public double? TotalVatMc { get; set; }

        public string DocTypDesc { get; set; }

        public DateTime? CreateDate { get; set; }

        public long? CreatedBy { get; set; }

        public double? BalanceBc { get; set; }

        public double? BalanceMc { get; set; }

        public DateTime? PrintDate { get; set; }

        public string VoucherText { get; set; }

        public string VoucherType { get; set; }

        public string CounterAccount { get; set; }

        public string ReferenceState { get; set; }

        public long? SupplierPaymentId { get; set; }

        public string PaymentConditionCode { get; set; }

        public string PaymentConditionText { get; set; }

        public bool? IsDiffOrderingAddress { get; set; }

        public string OrderingTitle { get; set; }

        public string OrderingName { get; set; }

        public string OrderingFirstName { get; set; }

        public string OrderingAddress1 { get; set; }

        public string OrderingAddress2 { get; set; }

        public string OrderingAddress3 { get; set; }

        public string OrderingZipCode { get; set; }

        public string OrderingTown { get; set; }

        public string OrderingContact { get; set; }

        public string OrderingCtyCode { get; set; }

        public string OrderingCtyName { get; set; }

        public long? VatDisplay { get; set; }

        public string VoucherNbrSupplier { get; set; }

        public DateTime? DueDate { get; set; }

        public long? ExternalBankPostAccountID { get; set; }

        public string Clerk { get; set; }

        /// <summary>
        /// Filled by the row constructor rather than by the column copy; null in an entry made with
        /// the parameterless constructor.
        /// </summary>
        public SupplierDocumentLineFeed SupplierDocumentLines { get; set; }
    }

    /// <summary>
    /// The lines of a supplier document, as the child feed of its entry.
    /// </summary>
    public class SupplierDocumentLineFeed : Sage.Common.Syndication.Feed<SupplierDocumentLineFeedEntry_Generated>
    {
    }

    /// <summary>
    /// Gives a serialized line entry the XML type name SupplierDocumentLine in the namespace the
    /// attribute sets.
    /// </summary>
    [System.Xml.Serialization.XmlType(TypeName = "SupplierDocumentLine", Namespace = "http://schemas.sage.com/ch/PelbeNix")]
    public class SupplierDocumentLineFeedEntry_Generated : FeedEntry_Generated
    {
        public SupplierDocumentLineFeedEntry_Generated()
        {
        }

        /// <summary>
        /// Takes a plain DataRow, so the supplier document entry can wrap each child row that
        /// GetChildRows returns.
        /// </summary>
        internal SupplierDocumentLineFeedEntry_Generated(IRequest pRequest, DataRow pRow)
            : base(pRequest, pRow)
        {
        }

        public long LineId { get; set; }

        public long HeaderId { get; set; }

        public string CounterAccount { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// The name repeats the column's spelling, AmmountInclVatMc; the copy matches names
        /// exactly, so renaming only one side leaves this null.
        /// </summary>
        public System.Nullable<decimal> AmmountInclVatMc { get; set; }

        public string VatCode { get; set; }
    }
}
