/*
 * Binds each entity schema to a concrete feed type. Every entity has a Feed<T> subclass closed
 * over an entry class, and that entry class derives from the matching FeedEntrySchema class that
 * holds the fields and property metadata. Code that builds or reads a feed works with the entry
 * type, while storage, property names and attributes stay in the schema classes. None of these
 * classes adds members, and each parameterless constructor is empty, so constructing one only runs
 * what the base classes do.
 */
namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds {
    
    
    /// <summary>
    /// The global:: qualifier is required: inside this namespace an unqualified Sage binds to the
    /// enclosing SData.Samples.SIF.Queries.VB.Sage namespace, where Sage.Common cannot be found, so
    /// removing the prefix breaks the build.
    /// </summary>
    public class AccountFeed : global::Sage.Common.Syndication.Feed<AccountFeedEntry> {
        /// <summary>
        /// Keeping an explicit public parameterless constructor leaves the type usable with new()
        /// and by XmlSerializer, which needs one; adding a constructor with parameters without this
        /// one would drop that.
        /// </summary>
        public AccountFeed() {
        }
    }
    
    /// <summary>
    /// An empty subclass: fields, property-name constants and metadata attributes all come from
    /// AccountFeedEntrySchema, so changes to what an account entry carries belong in the schema
    /// class, not here.
    /// </summary>
    public class AccountFeedEntry : AccountFeedEntrySchema {
        public AccountFeedEntry() {
        }
    }
    
    public class ArticleFeed : global::Sage.Common.Syndication.Feed<ArticleFeedEntry> {
        public ArticleFeed() {
        }
    }
    
    public class ArticleFeedEntry : ArticleFeedEntrySchema {
        public ArticleFeedEntry() {
        }
    }
    
    public class BankPostAccountFeed : global::Sage.Common.Syndication.Feed<BankPostAccountFeedEntry> {
        public BankPostAccountFeed() {
        }
    }
    
    public class BankPostAccountFeedEntry : BankPostAccountFeedEntrySchema {
        public BankPostAccountFeedEntry() {
        }
    }
    
    public class ClientFeed : global::Sage.Common.Syndication.Feed<ClientFeedEntry> {
        public ClientFeed() {
        }
    }
    
    public class ClientFeedEntry : ClientFeedEntrySchema {
        public ClientFeedEntry() {
        }
    }
    
    public class ClientPaymentFeed : global::Sage.Common.Syndication.Feed<ClientPaymentFeedEntry> {
        public ClientPaymentFeed() {
        }
    }
    
    public class ClientPaymentFeedEntry : ClientPaymentFeedEntrySchema {
        public ClientPaymentFeedEntry() {
        }
    }
    
    public class ClientTransactionFeed : global::Sage.Common.Syndication.Feed<ClientTransactionFeedEntry> {
        public ClientTransactionFeed() {
        }
    }
    
    public class ClientTransactionFeedEntry : ClientTransactionFeedEntrySchema {
        public ClientTransactionFeedEntry() {
        }
    }
    
    /// <summary>
    /// Transaction lines get a feed type of their own, separate from ClientTransactionFeed; nothing
    /// in these classes links a transaction to its lines.
    /// </summary>
    public class ClientTransactionLineFeed : global::Sage.Common.Syndication.Feed<ClientTransactionLineFeedEntry> {
        public ClientTransactionLineFeed() {
        }
    }
    
    public class ClientTransactionLineFeedEntry : ClientTransactionLineFeedEntrySchema {
        public ClientTransactionLineFeedEntry() {
        }
    }
    
    public class CostCenterFeed : global::Sage.Common.Syndication.Feed<CostCenterFeedEntry> {
        public CostCenterFeed() {
        }
    }
    
    public class CostCenterFeedEntry : CostCenterFeedEntrySchema {
        public CostCenterFeedEntry() {
        }
    }
    
    public class CurrencyFeed : global::Sage.Common.Syndication.Feed<CurrencyFeedEntry> {
        public CurrencyFeed() {
        }
    }
    
    public class CurrencyFeedEntry : CurrencyFeedEntrySchema {
        public CurrencyFeedEntry() {
        }
    }
    
    public class CurrencyRateFeed : global::Sage.Common.Syndication.Feed<CurrencyRateFeedEntry> {
        public CurrencyRateFeed() {
        }
    }
    
    public class CurrencyRateFeedEntry : CurrencyRateFeedEntrySchema {
        public CurrencyRateFeedEntry() {
        }
    }
    
    public class DossierListFeed : global::Sage.Common.Syndication.Feed<DossierListFeedEntry> {
        public DossierListFeed() {
        }
    }
    
    public class DossierListFeedEntry : DossierListFeedEntrySchema {
        public DossierListFeedEntry() {
        }
    }
    
    public class FinancialTransactionFeed : global::Sage.Common.Syndication.Feed<FinancialTransactionFeedEntry> {
        public FinancialTransactionFeed() {
        }
    }
    
    public class FinancialTransactionFeedEntry : FinancialTransactionFeedEntrySchema {
        public FinancialTransactionFeedEntry() {
        }
    }
    
    /// <summary>
    /// The same split as for client and supplier transactions: the header and the line each have
    /// their own feed and entry types.
    /// </summary>
    public class FinancialTransactionLineFeed : global::Sage.Common.Syndication.Feed<FinancialTransactionLineFeedEntry> {
        public FinancialTransactionLineFeed() {
        }
    }
    
    public class FinancialTransactionLineFeedEntry : FinancialTransactionLineFeedEntrySchema {
        public FinancialTransactionLineFeedEntry() {
        }
    }
    
    public class ParameterFeed : global::Sage.Common.Syndication.Feed<ParameterFeedEntry> {
        public ParameterFeed() {
        }
    }
    
    public class ParameterFeedEntry : ParameterFeedEntrySchema {
        public ParameterFeedEntry() {
        }
    }
    
    public class PaymentConditionFeed : global::Sage.Common.Syndication.Feed<PaymentConditionFeedEntry> {
        public PaymentConditionFeed() {
        }
    }
    
    public class PaymentConditionFeedEntry : PaymentConditionFeedEntrySchema {
        public PaymentConditionFeedEntry() {
        }
    }
    
    public class SupplierBankPostAccountFeed : global::Sage.Common.Syndication.Feed<SupplierBankPostAccountFeedEntry> {
        public SupplierBankPostAccountFeed() {
        }
    }
    
    public class SupplierBankPostAccountFeedEntry : SupplierBankPostAccountFeedEntrySchema {
        public SupplierBankPostAccountFeedEntry() {
        }
    }
    
    public class SupplierFeed : global::Sage.Common.Syndication.Feed<SupplierFeedEntry> {
        public SupplierFeed() {
        }
    }
    
    public class SupplierFeedEntry : SupplierFeedEntrySchema {
        public SupplierFeedEntry() {
        }
    }
    
    public class SupplierPaymentFeed : global::Sage.Common.Syndication.Feed<SupplierPaymentFeedEntry> {
        public SupplierPaymentFeed() {
        }
    }
    
    public class SupplierPaymentFeedEntry : SupplierPaymentFeedEntrySchema {
        public SupplierPaymentFeedEntry() {
        }
    }
    
    public class SupplierTransactionFeed : global::Sage.Common.Syndication.Feed<SupplierTransactionFeedEntry> {
        public SupplierTransactionFeed() {
        }
    }
    
    public class SupplierTransactionFeedEntry : SupplierTransactionFeedEntrySchema {
        public SupplierTransactionFeedEntry() {
        }
    }
    
    /// <summary>
    /// Entries here inherit every property from SupplierTransactionLineFeedEntrySchema, including
    /// its LineId unique key.
    /// </summary>
    public class SupplierTransactionLineFeed : global::Sage.Common.Syndication.Feed<SupplierTransactionLineFeedEntry> {
        public SupplierTransactionLineFeed() {
        }
    }
    
    public class SupplierTransactionLineFeedEntry : SupplierTransactionLineFeedEntrySchema {
        public SupplierTransactionLineFeedEntry() {
        }
    }
    
    /// <summary>
    /// VATFeed holds VATFeedEntry items, whose unique key is VatCode as declared on
    /// VATFeedEntrySchema.
    /// </summary>
    public class VATFeed : global::Sage.Common.Syndication.Feed<VATFeedEntry> {
        public VATFeed() {
        }
    }
    
    /// <summary>
    /// The VAT attributes and XmlType name come from VATFeedEntrySchema, so this class serializes
    /// under the same type name as its schema.
    /// </summary>
    public class VATFeedEntry : VATFeedEntrySchema {
        public VATFeedEntry() {
        }
    }
}
