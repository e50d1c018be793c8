/*
 * Unpacks a YellowBill delivery into a working folder named after the file, exposes the invoice
 * XML, PDF and log paths inside it, can check the signature with an external tool, packs those
 * files back into a MIME file, and deletes the folder on Dispose. Two input forms are handled. A
 * name containing _sig.xml is read as XML whose Object children are chosen by their Id attribute;
 * any other file is parsed as MIME and split by content type. directoryPath and the three
 * file-name fields are shared: unpacking or the path setters set them, and every path getter joins
 * them.
 */
using LumiSoft.Net;
using LumiSoft.Net.Mime;
using Sesam.Components;
using Sesam.Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;

namespace Belvara.EBPP.NORSAVAN.YELLOWBILL
{
    public class YellowBillContainer : IEBPPContainer
    {
        private string directoryPath;
        private string containerFile;
        private bool sigIsValid;
        /// <summary>
        /// The defaults start with a backslash because directoryPath, as set by unpacking, has no
        /// trailing separator.
        /// </summary>
        private string invoiceFile = @"\Invoice.xml";
        private string logFile = @"\Log.log";
        private string pdfFile = @"\Invoice.pdf";
        private string unpackDirectory;

        public YellowBillContainer()
        {
        }

        public string Invoice
        {
            get { return directoryPath + invoiceFile; }
            set {
                // Splits on backslashes: "C:\a\b.xml" gives directoryPath "C:\a\" and invoiceFile
                // "b.xml", so the getter returns "C:\a\b.xml". This also replaces the folder that
                // Log and Pdf use.
                string[] pathWithFile = value.Split('\\');
                directoryPath = "";
                invoiceFile = pathWithFile[pathWithFile.Length-1];
                for(int i= 0; i < pathWithFile.Length-1; i++)
                {
                    directoryPath = directoryPath + pathWithFile[i] + "\\";
                }
            }
        }


        public string Log
        {
            get { return directoryPath + logFile; }
            set
            {
                string[] pathWithFile = value.Split('\\');
                directoryPath = "";
                logFile = pathWithFile[pathWithFile.Length - 1];
                for (int i = 0; i < pathWithFile.Length - 1; i++)
                {
                    directoryPath = directoryPath + pathWithFile[i] + "\\";
                }
            }
        }


        public string Pdf
        {
            get { return directoryPath + pdfFile; }
            set
            {
                string[] pathWithFile = value.Split('\\');
                directoryPath = ""; pdfFile = pathWithFile[pathWithFile.Length - 1];
                for (int i = 0; i < pathWithFile.Length - 1; i++)
                {
                    directoryPath = directoryPath + pathWithFile[i] + "\\";
                }
            }
        }

        public string Containerfile
        {
            get { return containerFile; }
        }

        public bool SignatureValid
        {
            get { return sigIsValid; }
            set { sigIsValid = value; }
        }

        /// <summary>
        /// Conditional("RELEASE") compiles calls to this method away unless RELEASE is defined; the
        /// public CheckSignature then returns true untouched.
        /// </summary>
        [Conditional("RELEASE")]
        private void CheckSignature(ref bool isValid)
        {

            // The tool path is read from the registry value ProgDir. A missing value leaves only
            // "\tc_cms.exe", because null-conditional ToString yields null and null concatenates
            // as empty.
            string toolsDir = RegistryUtil.SesamInstallDir.GetValue("ProgDir")?.ToString() + "\\tc_cms.exe";
            // The invoice path is quoted so that a path containing spaces stays one argument.
            string arguments = "\"" + Invoice + "\" /batch_mode /dump";
            // Starts as false, so any exception below leaves the signature invalid.
            isValid = false;
            string sOut = string.Empty;

            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(toolsDir, arguments);
                startInfo.CreateNoWindow = false;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.UseShellExecute = false;
                startInfo.RedirectStandardOutput = true;

                startInfo.StandardOutputEncoding = Encoding.GetEncoding(1252);

                Process newProcess = new Process();
                newProcess.StartInfo = startInfo;

                newProcess.Start();

                // The output is read to its end before WaitForExit, so a full output pipe cannot
                // block the child process forever.
                sOut = newProcess.StandardOutput.ReadToEnd();

                newProcess.WaitForExit();

                if (newProcess.ExitCode == 0)
                    isValid = true;

                // The log is renamed after the invoice: an invoiceFile of "\Invoice.xml" gives
                // "\Invoice.log", written into the same folder through Log.
                logFile = @"\" + Path.GetFileNameWithoutExtension(invoiceFile) + ".log";

                StreamWriter sw = new StreamWriter(Log);
                sw.Write(sOut);
                sw.Flush();
                sw.Close();
            }
            catch (Exception) { }

        }


        /// <summary>
        /// Collects only direct children named exactly "Object"; deeper nodes are not searched.
        /// </summary>
        private List<XmlNode> FindObjectNodes(XmlNode node)
        {
            List<XmlNode> tmpNodes = new List<XmlNode>();

            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.Name.Equals("Object"))
                {
                    tmpNodes.Add(child);
                }
            }
            return tmpNodes;
        }

        private bool ParseYBContainer(string filename)
        {
            containerFile = filename;
            // "C:\in\x_sig.xml" unpacks into the folder "C:\in\x_sig".
            directoryPath = Path.GetDirectoryName(filename) + "\\" + Path.GetFileNameWithoutExtension(filename);
            Directory.CreateDirectory(directoryPath);
            unpackDirectory = directoryPath;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(filename);
            // loop all childnodes in the <object/> - element
            foreach (XmlNode node in FindObjectNodes(xmlDoc.LastChild))
            {
                // An Object without an Id attribute throws here; UnpackContainer catches it and
                // returns false.
                string objectName = node.Attributes["Id"].Value;

                switch (objectName)  // Objekt-Name
                {
                    // The Object's first child is deep-copied into a new document with a UTF-8
                    // declaration and saved as the invoice file.
                    case "RGXml":
                        XmlDocument xml = new XmlDocument();
                        xml.AppendChild(xml.CreateXmlDeclaration("1.0", "UTF-8", null));
                        XmlNode newNode = xml.ImportNode(node.FirstChild, true);
                        xml.AppendChild(newNode);
                        xml.Save(directoryPath + invoiceFile);
                        break;

                    case "PDFInvoice":
                        // The PDF arrives as base64 text; other Id values are ignored.
                        byte[] typeSecData = Convert.FromBase64String(node.InnerText);
                        File.WriteAllBytes(directoryPath + pdfFile, typeSecData);
                        break;
                }
            }
            return true;
        }


        public bool UnpackContainer(string filename)
        {
            bool isValid = true;
            try
            {
                containerFile = filename;

                // The check is case-sensitive and matches the text anywhere in the path.
                if (filename.Contains(@"_sig.xml"))
                {
                    return ParseYBContainer(filename);
                }
             

                directoryPath = Path.GetDirectoryName(filename) + "\\" + Path.GetFileNameWithoutExtension(filename);
                Directory.CreateDirectory(directoryPath);
                unpackDirectory = directoryPath;

                Mime mime = Mime.Parse(filename);

                if (mime.MimeEntities != null)
                {
                    foreach (MimeEntity myEntity in mime.MimeEntities)
                    {
                        // Only the file-name part of the disposition name is kept, so the part is
                        // written inside the unpack folder.
                        string filePath = myEntity.ContentDisposition_FileName;
                        if (filePath != null)
                            filePath = Path.GetFileName(filePath);
                        if (myEntity.ContentTypeString.Contains("application/xml"))
                        {
                            if (filePath != null)
                                invoiceFile = @"\" + filePath;
                            myEntity.DataToFile(directoryPath + invoiceFile);
                        }
                        else if (myEntity.ContentTypeString.Contains("application/pdf"))
                        {
                            // "R1.pdf.ssz" is stored as "\R1.pdf"; without a disposition name the
                            // default Invoice.pdf is used.
                            if (filePath != null)
                                pdfFile = @"\" + filePath.Replace(".pdf.ssz", ".pdf");
                            myEntity.DataToFile(directoryPath + pdfFile);
                        }
                        else if (myEntity.ContentTypeString.Contains("text/xml"))
                        {
                            if (filePath != null)
                                logFile = @"\" + filePath;
                            myEntity.DataToFile(directoryPath + logFile);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is only printed, and the method returns false; parts written before
                // the failure stay on disk.
                Console.WriteLine(ex.ToString());
                isValid = false;
            }
            return isValid;
        }

        public void Dispose()
        {
            // Recursively removes the unpack folder and everything extracted into it. Before any
            // unpack the field is null, and Directory.Exists returns false.
            if (Directory.Exists(unpackDirectory))
                Directory.Delete(unpackDirectory, true);
        }

        public bool CheckSignature()
        {
            // Preset to true, so builds without RELEASE report a valid signature.
            sigIsValid = true;
            CheckSignature(ref sigIsValid);

            return sigIsValid;
        }

        /// <summary>
        /// Collects only the invoice, PDF and log files that exist, passes them with an empty
        /// address list and fixed strings to LumiSoft's Mime.CreateSimple, and writes the result to
        /// filename. Exceptions are not caught here, and true is returned whenever none escapes.
        /// </summary>
        public bool SaveContainer(string filename)
        {
            AddressList to = new AddressList();
            List<string> ssz = new List<string>();
            if (File.Exists(Invoice)) ssz.Add(Invoice);
            if (File.Exists(Pdf)) ssz.Add(Pdf);
            if (File.Exists(Log)) ssz.Add(Log);
            Mime.CreateSimple(to, to, "EBPP", "Sesam", "Sesam", ssz.ToArray()).ToFile(filename);
            return true;
        }

    }
}
