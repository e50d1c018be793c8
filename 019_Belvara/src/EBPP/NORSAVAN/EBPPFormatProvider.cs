/*
 * Turns an EBPP container description into a loaded message. ProvideFormat unpacks the container
 * for the chosen format, deserializes the invoice file it exposes into the matching provider and
 * attaches the container to the message. PayNet files are tried as an invoice for KrediMandant
 * first and, when that fails, as a rejection for DebiMandant. Loader failures of any kind surface
 * as ReadFileException and container failures as ContainerException.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Interop.FibuSDK;

using Belvara.EBPP.NORSAVAN.PAYNET;
using Belvara.EBPP.NORSAVAN.YELLOWBILL;

namespace Belvara.EBPP.NORSAVAN
{
    public class EBPPFormatProvider
    {
        private static IEBPPMessage LoadPayNetInvoice(string filename, OMandant man)
        {
            // A null XmlResolver means no external resources are resolved while reading, while
            // DtdProcessing.Parse still lets DTDs in the file be processed.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.XmlResolver = null;
            settings.ValidationType = ValidationType.None;
            settings.DtdProcessing = DtdProcessing.Parse;

            XmlReader xmlread = null;
            XmlInvoice xmlobj = null;
            try
            {
                xmlread = XmlReader.Create(filename, settings);
                XmlSerializer xmlser = new XmlSerializer(typeof(Belvara.EBPP.NORSAVAN.PAYNET.XmlInvoice));
                xmlobj = (XmlInvoice)xmlser.Deserialize(xmlread);

                // The interchange's IsTest flag is passed on with the invoice and interchange
                // parts.
                return new PayNetInvoiceProvider(xmlobj.Invoice, xmlobj.Interchange, man, xmlobj.Interchange.IsTest);
            }
            catch (Exception)
            {
                // Any failure, including a file whose root is not an invoice, becomes
                // ReadFileException, which ProvideFormat takes as the signal to try a rejection.
                throw new ReadFileException();
            }
            finally
            {
                if (xmlread != null)
                    xmlread.Close();
            }
        }

        private static IEBPPMessage LoadPayNetRejection(string filename, OMandant man)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.XmlResolver = null;
            settings.ValidationType = ValidationType.None;
            settings.DtdProcessing = DtdProcessing.Parse;

            XmlReader xmlread = null;
            try
            {
                xmlread = XmlReader.Create(filename, settings);
                XmlSerializer xmlser = new XmlSerializer(typeof(Belvara.EBPP.NORSAVAN.PAYNET.XmlRejection));
                XmlRejection xmlobj = (XmlRejection)xmlser.Deserialize(xmlread);

                return new PayNetRejectionProvider(xmlobj.Rejection, man);
            }
            catch (Exception)
            {
                throw new ReadFileException();
            }
            finally
            {
                if (xmlread != null)
                    xmlread.Close();
            }
        }
        private static IEBPPMessage LoadYBInvoice(string filename, OMandant man)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.XmlResolver = null;
            settings.ValidationType = ValidationType.None;
            settings.DtdProcessing = DtdProcessing.Parse;

            StringReader xmlread = null;
            Body xmlobj = null;
            try
            {
                doc.Load(filename);
                // An RGXML element anywhere in the document is deserialized directly as Body.
                XmlNode node = doc.SelectSingleNode("//RGXML");


                if (node != null)
                {
                    xmlread = new StringReader(node.OuterXml);
                    XmlSerializer xmlser = new XmlSerializer(typeof(Belvara.EBPP.NORSAVAN.YELLOWBILL.Body));
                    xmlobj = (Body)xmlser.Deserialize(xmlread);
                }
                else
                {
                    // check if it is a 97-protocol
                    xmlread = new StringReader(doc.SelectSingleNode("//Envelope/Body").ParentNode.OuterXml);
                    // The parent of the first Envelope/Body node, read just before, is
                    // deserialized as Envelope and its BodyInfo used. When no such node exists,
                    // that lookup throws and the loader reports ReadFileException.
                    XmlSerializer xmlser = new XmlSerializer(typeof(Belvara.EBPP.NORSAVAN.YELLOWBILL.Envelope));
                    Envelope env = (Envelope)xmlser.Deserialize(xmlread);
                    xmlobj = env.BodyInfo;
                }

                return new YellowBillProvider(xmlobj, man);
            }
            catch (Exception)
            {
                throw new ReadFileException();
            }
            finally
            {
                if (xmlread != null)
                    xmlread.Close();
            }
        }


        /// <summary>
        /// Formats other than PayNet and YellowBill throw with the ErrorFormat resource text.
        /// </summary>
        public static IEBPPMessage ProvideFormat(EBPPDataDescription desc)
        {
            IEBPPMessage msg = null;

            switch ((EBPP_Format)desc.Format)
            {
                case EBPP_Format.FORMAT_PAYNET:
                    try
                    {

                        Belvara.Components.IEBPPContainer contpn = CreateContainer(EBPP_Format.FORMAT_PAYNET, desc.ContainerParameter, true);
                        try
                        {
                            msg = LoadPayNetInvoice(contpn.Invoice, desc.KrediMandant);
                        }
                        catch (ReadFileException)
                        {
                            msg = null;
                        }

                        // A rejection that also fails to load passes its ReadFileException on to
                        // the caller.
                        if (msg == null)
                            msg = LoadPayNetRejection(contpn.Invoice, desc.DebiMandant);

                        // The container is attached only after loading succeeds, so the message
                        // can reach its files and signature.
                        msg.Container = contpn;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    break;
                case EBPP_Format.FORMAT_YELLOWBILL:
                    try
                    {
                        Belvara.Components.IEBPPContainer contyb = CreateContainer(EBPP_Format.FORMAT_YELLOWBILL, desc.ContainerParameter, true);
                        msg = LoadYBInvoice(contyb.Invoice, desc.KrediMandant);

                        msg.Container = contyb;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    break;
                default:
                    throw new Exception(Properties.Resources.ErrorFormat);
            }

            return msg;
            
        }

        /// <summary>
        /// Creates an empty container for PayNet or YellowBill and, when bUnpack is set, unpacks
        /// the file named by param, which must then be a string. Any failure, including a wrong
        /// param type, is rethrown as ContainerException; other formats return null.
        /// </summary>
        public static Belvara.Components.IEBPPContainer CreateContainer(EBPP_Format format, object param, bool bUnpack)
        {
            Belvara.Components.IEBPPContainer cont = null;

            try
            {
                switch (format)
                {
                    case EBPP_Format.FORMAT_PAYNET:
                        cont = new PayNetContainer();
                        if (bUnpack)
                            cont.UnpackContainer((string)param);

                        break;
                    case EBPP_Format.FORMAT_YELLOWBILL:
                        cont = new YellowBillContainer();
                        if (bUnpack)
                            cont.UnpackContainer((string)param);

                        break;
                }
            }
            catch (Exception)
            {
                throw new ContainerException();
            }

            return cont;
        }
    }
}
