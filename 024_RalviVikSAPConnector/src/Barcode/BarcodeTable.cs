/*
 * Builds an in-memory DataTable of barcode records, either empty or loaded from tab-separated text
 * files. A loading constructor first chains to the parameterless one so the five columns exist. It
 * then passes one file, or every file in a directory, through PopulateBarcodeTable. That method
 * parses each line into a BarcodeTableEntry and appends it with Add. The table's name and column
 * layout are exactly what BarcodeTransfer's structure check expects.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using RalviVik.SAPConnector.Exception;
using RalviVik.SAPConnector.Util;

namespace RalviVik.SAPConnector.Barcode
{
    /// <summary>
    /// Contains Objects to be send via BAPI to SAP.
    /// </summary>
    public class BarcodeTable
    {
    	private DataTable data;

    	public BarcodeTable()
        {
            // BarcodeTransfer's ValidateDataTableStructure checks the name and the column order
            // set below. Renaming or reordering a column makes every validated send fail.
            data = new DataTable("Barcodes");
            
            DataColumn barcodeColumn = new DataColumn("barcode", typeof(string));
            // MaxLength caps this text column, and the DataTable rejects a longer string with an
            // exception when a row value is set.
            barcodeColumn.MaxLength = 40; //max 40 characters
            
            DataColumn contRepColumn = new DataColumn("contRep", typeof(string));
            contRepColumn.MaxLength = 40; //max 40 characters
            
            DataColumn docIdColumn = new DataColumn("docId", typeof(Int32));
            
            DataColumn arDateColumn = new DataColumn("ardate", typeof(DateTime));
            
            DataColumn docTypeColumn = new DataColumn("docType", typeof(string));
            docTypeColumn.MaxLength = 20; //max 20 characters

            data.Columns.Add(barcodeColumn);
            data.Columns.Add(contRepColumn);
            data.Columns.Add(docIdColumn);
            data.Columns.Add(arDateColumn);
            data.Columns.Add(docTypeColumn);
        }

        public BarcodeTable(FileInfo barcodeTableFile) : this()
        {
            if (!barcodeTableFile.Exists)
            {
                throw new RalviVik.SAPConnector.Exception.BarcodeFileNotAvailableException("Could not find barcode file: " + barcodeTableFile.FullName);
            }
            this.PopulateBarcodeTable(barcodeTableFile);
        }

        /// <summary>
        /// Only files directly inside the directory are read, in the order GetFiles returns them.
        /// One bad line in any file aborts the whole constructor.
        /// </summary>
        public BarcodeTable(DirectoryInfo directory) : this()
        {
            if (!directory.Exists)
            {
                throw new RalviVik.SAPConnector.Exception.BarcodeFileNotAvailableException("Could not find the specified directory: " + directory.FullName);
            }
            FileInfo[] files = directory.GetFiles();
            foreach (FileInfo fileInfo in files)
            {
                this.PopulateBarcodeTable(fileInfo);
            }
        }

        public DataTable Data
        {
            get
            {
                return data;
            }
        }

        /// <summary>
        /// Copies the entry into a new row by column name. The Constants names must equal the names
        /// given in the constructor.
        /// </summary>
        public void Add(BarcodeTableEntry barcodeTableEntry)
        {
            DataRow dataRow = data.NewRow();
            dataRow[Constants.BARCODE] = barcodeTableEntry.Barcode;
            dataRow[Constants.CONTREP] = barcodeTableEntry.ContRep;
            dataRow[Constants.DOCID] = barcodeTableEntry.DocID;
            dataRow[Constants.ARDATE] = barcodeTableEntry.ArchDate;
            dataRow[Constants.DOCTYPE] = barcodeTableEntry.DocType;
            data.Rows.Add(dataRow);
        }

        private void PopulateBarcodeTable(FileInfo barcodeTableFile)
        {
            try
            {
                FileStream stream = barcodeTableFile.OpenRead();
                StreamReader streamReader = new StreamReader(stream);
            
                string line;
                while((line = streamReader.ReadLine()) != null)
                {
                    //parse file so that it fits with dataTable
                    //file example: 00000000000298540000298980000010000265<TAB>HR-SOURCECONTA<TAB>10000265<TAB>20060413<TAB>HR-PRICE_LIST

                   string[] inputArray = line.Split(new char[] {'\t'});
                    
                    // A line with fewer than five tab-separated fields makes one of these indexes
                    // throw IndexOutOfRangeException. The general catch below wraps that in
                    // SAPConnectorException.
                    string barcode = inputArray[0];
                    string contRep = inputArray[1];
                    
                    int docId = 0;
                    try
                    {
                        docId = Int32.Parse(inputArray[2]);
                    }
                    catch (FormatException)
                    {
                        // This exception is not an IOException, so the general catch below wraps
                        // it in SAPConnectorException. A number too large for Int32 raises
                        // OverflowException instead and takes the same route.
                        throw new BarcodeFileInvalidException("Parsing of DocId failed. It is not an Integer.");
                    }

                    string arc_date = inputArray[3];
                    string doctype = inputArray[4];

                    IFormatProvider provider = new CultureInfo("de-DE", true);
                    // The date must be exactly eight digits, year then month then day, with
                    // surrounding white space allowed. Anything else throws FormatException.
                    DateTime archDate = DateTime.ParseExact(arc_date, "yyyyMMdd", provider, DateTimeStyles.AllowWhiteSpaces);
                    
                    BarcodeTableEntry barcodeTableEntry = new BarcodeTableEntry(barcode, contRep, docId, archDate, doctype);
                    this.Add(barcodeTableEntry);
                }
                
                streamReader.Close();
                stream.Close();
                
            }
            catch (IOException)
            {
                // IOException covers a missing or locked file as well as read failures. Every
                // other failure, including the parsing errors above, goes to the next catch.
                throw new RalviVik.SAPConnector.Exception.BarcodeFileNotAvailableException("Could not open barcode file: " + barcodeTableFile.FullName);	
            }
            catch (System.Exception ex)
            {
                throw new RalviVik.SAPConnector.Exception.SAPConnectorException("Could not process barcode file: " + ex);
            }
            
        }
    }
}
