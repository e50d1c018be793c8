// Stand-in for the accounting host's add-in SDK (Belvara.Components): the e-bill (EBPP) container and
// parser contracts that the e-bill engine implements and the host and add-ins call; also their older names (Sesam.Components).
using System;

namespace Belvara.Components
{
    /// <summary>A signed e-bill container unpacked to temporary files.</summary>
    public interface IEBPPContainer : IDisposable
    {
        string Invoice { get; set; }
        string Log { get; set; }
        string Pdf { get; set; }
        string Containerfile { get; }
        bool SignatureValid { get; set; }
        bool UnpackContainer(string filename);
        bool CheckSignature();
        bool SaveContainer(string fileName);
    }

    /// <summary>Creates a container for an e-bill format code (1 PayNet, 2 Yellow Bill).</summary>
    public interface IEBPPContainerSwitch
    {
        IEBPPContainer CreateContainer(int iType);
    }

    /// <summary>Reads an e-bill's XML into the viewer's data (members under the old name).</summary>
    public interface IEBPPXmlWorker : Sesam.Components.IEBPPXmlWorker
    {
    }

    /// <summary>The head data of an e-bill document (members under the old name).</summary>
    public interface IEBPPDocu : Sesam.Components.IEBPPDocu
    {
    }

    /// <summary>The transport log of an e-bill.</summary>
    public interface IEBPPLog
    {
        string IRef { get; set; }
        string BillerId { get; set; }
        string PayerId { get; set; }
        string Biller { get; set; }
        string Customer { get; set; }
    }

    /// <summary>A status message (Bansta) of the e-bill network.</summary>
    public interface IBanstaLog
    {
        string SenderPid { get; set; }
        string ReceiverPid { get; set; }
        string MessageReferenzNo { get; set; }
        string MessageStatCode { get; set; }
        string MessageStatText { get; set; }
    }

    /// <summary>The signature check protocol of a container.</summary>
    public interface IXMLSignatureVerification
    {
        bool readSignProtocol(string xmlFile);
        bool getNextMsg(out string strMessage);
        bool isValid { get; }
    }
}

namespace Sesam.Components
{
    // The library's older namespace: names the e-bill engine still uses. Where a contract stands under
    // both names, one declares the members and the other derives from it.

    /// <summary>Old name of Belvara.Components.IEBPPContainer.</summary>
    public interface IEBPPContainer : Belvara.Components.IEBPPContainer
    {
    }

    /// <summary>The head data of an e-bill document.</summary>
    public interface IEBPPDocu
    {
        string SenderPid { get; set; }
        string ReceiverPid { get; set; }
        string InvoiceType { get; set; }
        string MessageReferenzNo { get; set; }
        DateTime MessageReferenzDte { get; set; }
        string InvoiceReferenzNo { get; set; }
        DateTime InvoiceReferenzDte { get; set; }
        string SenderName { get; set; }
        string ReceiverName { get; set; }
    }

    /// <summary>Reads an e-bill's XML into the viewer's data.</summary>
    public interface IEBPPXmlWorker
    {
        Belvara.Components.IEBPPDocu Parse(string strFile, bool bCleanUpFiles);
        Belvara.Components.IEBPPLog ParseLog(string strFile);
        Belvara.Components.IBanstaLog ParseBansta(string strFile);
        Belvara.Components.IXMLSignatureVerification readSignProtocol(string xmlFile);
        void cleanUpDirectory(string strDir);
        string DocType { get; }
        string FunctionFlag { get; }
    }

    /// <summary>Creates the parser for an e-bill format code (1 PayNet, 2 Yellow Bill).</summary>
    public interface IEBPPXmlWorkerSwitch
    {
        IEBPPXmlWorker createParser(int iType);
        int WorkerType { get; }
    }

    /// <summary>Writes the rejection message of an e-bill; gives the file written.</summary>
    public interface IEBPPXmlRejectionXML
    {
        string createXmlRejectionFile(string rejectionText, IEBPPDocu docu);
    }

    public interface IEBPPXmlRejectionCreatorSwitch
    {
        IEBPPXmlRejectionXML createRejectionCreator(int iType);
        int WorkerType { get; }
    }

    /// <summary>The mandate's e-bill contract settings.</summary>
    public interface IEBPPCoderSettings
    {
        string CompanyName { get; set; }
        string BillerId { get; set; }
        string PayerId { get; set; }
        long TransactionId { get; }
        int Read(string FileName);
        void Write(string FileName);
    }
}
