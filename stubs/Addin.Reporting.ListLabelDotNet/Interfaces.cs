// Stand-in for the interfaces of the product's List & Label report wrapper (Addin.Reporting.ListLabelDotNet.Interface,
// .Mail) and the namespace Addin.Reporting.ListLabel that its callers import.
namespace Addin.Reporting.ListLabelDotNet.Interface
{
    /// <summary>Data source of a report (marker).</summary>
    public interface IReportData
    {
    }

    /// <summary>A report that can be printed, previewed, designed, mailed or exported.</summary>
    public interface IReport
    {
        void Print();
        void Preview();
        void Edit(string reportName);
        void Send();
        void Export();
    }
}

namespace Addin.Reporting.ListLabelDotNet.Mail
{
    /// <summary>Sends one mail with attachments; the host hands an implementation in.</summary>
    public interface IMailClient
    {
        string Sender { get; set; }
        string Subject { get; set; }
        string Message { get; set; }
        void AddReceiver(string address);
        void AddAttachement(string path);
        /// <summary>Sends the mail built so far and starts a new one; true when it went out.</summary>
        bool Send();
    }
}

namespace Addin.Reporting.ListLabel
{
    /// <summary>Old namespace of the wrapper; its callers only import it.</summary>
    internal static class NamespaceAnchor
    {
    }
}
