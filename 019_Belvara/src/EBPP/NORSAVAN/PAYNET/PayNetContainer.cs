/*
 * Unpacks a signed container into a working directory and exposes the paths of the extracted
 * invoice XML, PDF and log. UnpackContainer decodes the file as a CMS SignedCms message, parses
 * its content as MIME and writes each recognized part to disk, stripping an inner CMS wrapper from
 * the PDF and the log. CheckSignature later verifies the outer signature kept from that decode,
 * SaveContainer writes the container out again, and Dispose deletes the working directory. The
 * Invoice, Log and Pdf paths share one directory field, so setting any one of them moves the other
 * two.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using Belvara.Components;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
    public class PayNetContainer : Belvara.Components.IEBPPContainer
    {
        /// <summary>
        /// Shared by Invoice, Log and Pdf. UnpackContainer sets it without a trailing backslash,
        /// which is why the file-name fields carry a leading one.
        /// </summary>
        string directoryPath;
        string invoiceFile = "\\Invoice.xml";
        string logFile = "\\Log.xml";
        string pdfFile = "\\Invoice.pdf";
        string containerFile;
        SignedCms containerSignature;
        string tempDirectory;
        bool sigIsValid;

        public PayNetContainer()
        {
        }

        #region IEBPPContainer Members

        public string Invoice
        {
            get
            {
                return directoryPath + invoiceFile;
            }
            set
            {
                // Splits on backslashes. The last segment becomes the file name, and all earlier
                // segments, each followed by a backslash, become the shared directory. For
                // C:\in\bill\a.xml this gives directory C:\in\bill\ and file a.xml, so the getter
                // returns the same path. A value with no backslash gives an empty directory.
                string[] fileNameParts = value.Split('\\');
                directoryPath = "";
                invoiceFile = fileNameParts[fileNameParts.Length - 1];
                for (int i = 0; i < fileNameParts.Length - 1; i++)
                    directoryPath += fileNameParts[i] + "\\";
            }
        }

        public string Log
        {
            get
            {
                return directoryPath + logFile;
            }
            set
            {
                // Same split as the Invoice setter; the new directory also applies to Invoice and
                // Pdf.
                string[] fileNameParts = value.Split('\\');
                directoryPath = "";
                logFile = fileNameParts[fileNameParts.Length - 1];
                for (int i = 0; i < fileNameParts.Length - 1; i++)
                    directoryPath += fileNameParts[i] + "\\";
            }
        }

        public string Pdf
        {
            get
            {
                return directoryPath + pdfFile;
            }
            set
            {
                // Same split as the Invoice setter; the new directory also applies to Invoice and
                // Log.
                string[] fileNameParts = value.Split('\\');
                directoryPath = "";
                pdfFile = fileNameParts[fileNameParts.Length - 1];
                for (int i = 0; i < fileNameParts.Length - 1; i++)
                    directoryPath += fileNameParts[i] + "\\";
            }
        }

        public string Containerfile
        {
            get { return containerFile; }
        }

        public bool SignatureValid
        {
            get
            {
                return sigIsValid;
            }
            set
            {
                sigIsValid = value;
            }
        }

        /// <summary>
        /// Replaces, in place, a file that holds a CMS signed message with that message's plain
        /// content. If reading or decoding throws, the exception is swallowed and the file is left
        /// as it was, so unsigned files pass through unchanged.
        /// </summary>
        private void RemoveSignature(string filename)
        {
            try
            {
                // Read in the file to input stream
                using (FileStream fileStream = new System.IO.FileStream(filename, System.IO.FileMode.Open))
                {
                    using (BinaryReader reader = new System.IO.BinaryReader(fileStream))
                    {
                        byte[] data = new byte[fileStream.Length];
                        reader.Read(data, 0, System.Convert.ToInt32(fileStream.Length));

                        SignedCms verification = new SignedCms();
                        verification.Decode(data);
                        // The stream is closed before File.Delete so that the delete is not
                        // blocked by this open handle.
                        fileStream.Close();
                        File.Delete(filename);
                        FileStream outputFile = new FileStream(filename, FileMode.OpenOrCreate);
                        outputFile.Write(verification.ContentInfo.Content, 0, verification.ContentInfo.Content.Length);
                        outputFile.Close();
                    }
                }
            }
            catch (System.Exception)
            {
                // to this file no signature is added
            }
        }


        /// <summary>
        /// Reduces an attachment name to its last path segment and prefixes a backslash so it can
        /// be appended to directoryPath: docs\a.xml becomes \a.xml.
        /// </summary>
        private static string EntryFileName(string fileName)
        {
            string name = Path.GetFileName(fileName);
            return "\\" + name;
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this overload are compiled only when the
        /// RELEASE symbol is defined; otherwise the call is dropped and isValid keeps the value the
        /// caller passed. When a signature is present, CheckSignature(true) checks the signature
        /// values without validating certificates. Any exception leaves isValid false.
        /// </summary>
        [System.Diagnostics.Conditional("RELEASE")]
        private void CheckSignature(ref bool isValid)
        {
            isValid = false;
            try
            {
                if (containerSignature != null)
                {
                    containerSignature.CheckSignature(true);
                    isValid = true;
                }
            }
            catch (System.Exception)
            {

            }
        }
        #region IEBPPContainer Members

        public bool UnpackContainer(string filename)
        {
            bool retVal = false;
            // The working directory sits next to the container and is named after it without the
            // extension: C:\in\bill.p7m unpacks into C:\in\bill. Dispose later deletes that
            // directory recursively.
            containerFile = filename;
            directoryPath = Path.GetDirectoryName(filename) + "\\" + Path.GetFileNameWithoutExtension(filename);
            Directory.CreateDirectory(directoryPath);
            tempDirectory = directoryPath;

            // Read in the file to input stream
            using (FileStream fileStream = new System.IO.FileStream(filename, System.IO.FileMode.Open))
            {
                using (BinaryReader reader = new System.IO.BinaryReader(fileStream))
                {
                    byte[] data = new byte[fileStream.Length];
                    reader.Read(data, 0, System.Convert.ToInt32(fileStream.Length));
                    try
                    {
                        // Assigned before Decode, so containerSignature is non-null after any call
                        // here, even one where decoding throws; CheckSignature and SaveContainer
                        // test this field.
                        containerSignature = new SignedCms();
                        
                        containerSignature.Decode(data);

                        LumiSoft.Net.Mime.Mime mailMessage = LumiSoft.Net.Mime.Mime.Parse(containerSignature.ContentInfo.Content);
                        // Process all mime parts
                        if (mailMessage.MimeEntities != null)
                        {
                            foreach (LumiSoft.Net.Mime.MimeEntity entity in mailMessage.MimeEntities)
                            {
                                string fileName = entity.ContentDisposition_FileName;

                                // Parts are routed by MIME type, and parts of other types are
                                // skipped. A part without a disposition file name keeps the
                                // current default name. A later part of the same type replaces the
                                // file the matching property points to.
                                switch (entity.ContentTypeString)
                                {
                                    case "application/xml":
                                        if (fileName != null)
                                        {
                                            invoiceFile = EntryFileName(fileName);
                                        }
                                        entity.DataToFile(directoryPath + invoiceFile);
                                        break;
                                    case "application/pdf":
                                        if (fileName != null)
                                        {
                                            pdfFile = EntryFileName(fileName.Replace(".pdf.ssz", ".pdf")); // Achtung, Block hängt evtl. an ".ssz"
                                        }
                                        entity.DataToFile(directoryPath + pdfFile);
                                        // The PDF and log parts may themselves be CMS signed.
                                        // RemoveSignature rewrites them as plain content and
                                        // leaves them alone when they are not signed.
                                        RemoveSignature(directoryPath + pdfFile);
                                        break;
                                    case "text/xml":
                                        if (fileName != null)
                                        {
                                            logFile = EntryFileName(fileName);
                                        }
                                        entity.DataToFile(directoryPath + logFile);
                                        RemoveSignature(directoryPath + logFile);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // Reached only when decoding and MIME processing finish. A
                        // CryptographicException leaves the result false, while other exceptions,
                        // such as IO or MIME parsing errors, propagate to the caller.
                        retVal = true;
                    }
                    catch (CryptographicException)
                    {

                    }
                }
            }
            return retVal;
        }

        public void Dispose()
        {
            // delete the temp directory
            if (Directory.Exists(tempDirectory))
            {
                Directory.Delete(tempDirectory, true);
            }
        }

        public bool CheckSignature()
        {
            // Starts at true, so when the conditional check is not compiled in, the method reports
            // a valid signature.
            sigIsValid = true;
            CheckSignature(ref sigIsValid);
            return sigIsValid;
        }

        public bool SaveContainer(string fileName)
        {
            try
            {
                // containerSignature is null only when UnpackContainer has not been called. In
                // that case a new MIME message carrying the Pdf and Invoice files is written; the
                // log is not included. Otherwise the original container file is copied unchanged,
                // overwriting any existing target. Any exception yields false.
                if (containerSignature == null)
                {
                    // if the container was unpacked as a non MIME-package, the container will be created as a MIME-package
                    LumiSoft.Net.Mime.AddressList emptyAddressList = new LumiSoft.Net.Mime.AddressList();
                    LumiSoft.Net.Mime.Mime mailMessage = LumiSoft.Net.Mime.Mime.CreateSimple(emptyAddressList, emptyAddressList, "EBPP", "Northwind-Office", "Northwind-Office", new string[] { Pdf, Invoice });
                    mailMessage.ToFile(fileName);
                }
                else
                {
                    File.Copy(containerFile, fileName, true);
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        #endregion
        #endregion
    }
}
