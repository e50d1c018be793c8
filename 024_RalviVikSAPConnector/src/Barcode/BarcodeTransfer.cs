/*
 * Sends barcode records to SAP through BarcodeProxy, making one RFC call per row. The constructor
 * turns SAPCredentials into a Destination after checking that the host name resolves. Each send
 * opens a connection through SAPConnect, converts every DataRow into a one-row BAPIBARCTable and
 * calls the BAPI. A finally block then closes the connection. Document ids whose call returns
 * message number 243 are collected in failedDocIds, which the caller reads afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using RalviVik.SAPConnector.Exception;
using RalviVik.SAPConnector.Barcode.Proxy;
using RalviVik.SAPConnector.Util;
using SAP.Connector;

namespace RalviVik.SAPConnector.Barcode
{
    public class BarcodeTransfer
    {
    
    	private Destination destination;
        private RalviVik.SAPConnector.Barcode.Proxy.BarcodeProxy proxy
        = null;
        /// <summary>
        /// SAPConnect opens a new connection whenever this is false. ProcessBarcodeTable's finally
        /// block sets it back to false.
        /// </summary>
        private bool IsConnected = false;
    	
    	/// <summary>
    	/// Grows with every send made by this instance. Nothing shown clears it, so ids from
    	/// earlier tables remain.
    	/// </summary>
    	List<Int32> failedDocIds = new List<Int32>();
    	
    	public BarcodeTransfer(RalviVik.SAPConnector.Authentication.SAPCredentials credentials)
    	{
			 
			//initialize sapConnection
       		destination = new Destination();
       		
       		//AbapDebug
       		//very importend if you want to see a read process for debugging purposes
       		//TRANSACTION: ST22
            destination.AbapDebug = false;

            //strip a leading prefix separated by a backslash or a slash
            string sapHost = credentials.SAPHost;
            // Only the text after the first separator is kept, and a backslash takes precedence
            // over a slash. For example, DOMAIN\sapsrv and x/sapsrv both give sapsrv.
            string hostName = sapHost;
            if (sapHost.IndexOf("\\") > -1)
            {
                hostName = sapHost.Substring(sapHost.IndexOf("\\") + 1);
            }
            else if (sapHost.IndexOf("/") > -1)
            {
                hostName = sapHost.Substring(sapHost.IndexOf("/") + 1);
            }

            try
            {
                // The resolved addresses are discarded. The call only proves that the name
                // resolves, so an unknown host fails here rather than at connect time.
                Dns.GetHostAddresses(hostName);
            }
            catch (SocketException)
            {
                throw new SAPHostInvalidException("Could not resolve hostname + \"" + hostName + "\"");
            }

            destination.AppServerHost = hostName;
            destination.Client = credentials.Client;
            destination.Username = credentials.Username;
            destination.Password = credentials.Password;
            destination.Language = credentials.Language;
            destination.SystemNumber = credentials.Systemnumber;	
    	}
    	
    	/// <summary>
        /// Sends a barcodetable via a BAPI to SAP.
        /// </summary> 
        public void SendBarcodeTable(DataTable dataTable)
        {
            // Validation runs before any connection is opened, so a malformed table never reaches
            // SAP. Every exception leaves wrapped in SAPConnectorException. That includes host and
            // logon errors from SAPConnect, which the last catch labels as other exceptions.
            try
            {
                ValidateDataTableStructure(dataTable);
                ProcessBarcodeTable(dataTable);
            }
            catch (DataTableInvalidException dtEx)
            {
                throw new SAPConnectorException("Invalid DataTable", dtEx);
            }
            catch (BarcodeTableInvalidException btEx)
            {
                throw new SAPConnectorException("Invalid BarcodeTable", btEx);
            }
            catch (System.Exception ex)
            {
                throw new SAPConnectorException("Other Exception ", ex);
            }
        }

        /// <summary>
        /// Sends a barcodetable via a BAPI to SAP.
        /// </summary> 
        public void SendBarcodeTable(BarcodeTable table)
        {
            // Unlike the DataTable overload, this skips ValidateDataTableStructure and lets
            // exceptions propagate unwrapped. An empty table just opens and closes a connection
            // without sending anything.
            ProcessBarcodeTable(table.Data);
        }
        
        /// <value>
        /// Contains all document ids list, that could not be found in SAP.
        /// </value>
        public List<Int32> Ret_FailedDocIds
        {
        	get
        	{
        		return failedDocIds;
        	}
        }
        
        /// <summary>
        /// Rows are sent one at a time. Rows already sent stay sent if a later row fails validation
        /// or its call throws.
        /// </summary>
        private void ProcessBarcodeTable(DataTable dataTable)
        {
        	//create sap connection
        	SAPConnect();
            
            try
            {
                foreach(DataRow row in dataTable.Rows)
	            {
		                //create proxy and barcode table
		                BAPIBARCTable barcodeTable = new BAPIBARCTable();
		                //Create object to contain data for BapiRow
		                BAPIBARC barcodeRow = new BAPIBARC();
		                
		                //Fill BapiRow object with data from DataRow object
		                
		                if (row[Constants.BARCODE].ToString() == null || (row[Constants.BARCODE].ToString()).Equals(""))
		                {
		                    // A DBNull barcode converts to an empty string and is rejected here.
		                    throw new BarcodeTableInvalidException("barcode field must not be null nor empty.");
		                }
		                barcodeRow.Barcode = row[Constants.BARCODE].ToString();
		                	
		                if (row[Constants.CONTREP].ToString() == null)
		                {
		                    throw new BarcodeTableInvalidException("contRep field must not be null.");
		                }
		                barcodeRow.Contrep = row[Constants.CONTREP].ToString();
		                
		                if (row[Constants.DOCID].ToString() == null)
		                {
		                    throw new BarcodeTableInvalidException("docId field must not be null.");
		                }               
		                int docId = (int) row[Constants.DOCID];
						// SAP receives the id as 0x plus eight lowercase hex digits. For example,
						// 10000265 becomes 0x00989789, and -1 becomes 0xffffffff.
						barcodeRow.Docid = "0x" + docId.ToString("x8");
		                
		                // The archive date is optional. When it is DBNull, Ardate stays unset on
		                // the structure.
		                if (row[Constants.ARDATE] != null && row[Constants.ARDATE] != DBNull.Value)
		                {
		                    DateTime arDate = (DateTime) row[Constants.ARDATE];
		                    barcodeRow.Ardate = arDate.ToString("yyyyMMdd");
		                }
		                
		                if (row[Constants.DOCTYPE].ToString() == null)
		                {
		                    throw new BarcodeTableInvalidException("docType field must not be null.");
		                }
		                barcodeRow.Doctype = row[Constants.DOCTYPE].ToString();
		                
		                //put row in table
	                	barcodeTable.Add(barcodeRow);
	                
			            //send
			            BAPIRET2 SapReturn;
			            // barcodeTable is passed by ref and replaced by the table SAP returns.
			            // Only SapReturn is inspected afterwards.
			            proxy.Bapi_Barcode_Sendlist(out SapReturn, ref barcodeTable);
			            
			            // Only message number 243 records the row's docId as failed. Every other
			            // returned number is passed over.
			            if (Int32.Parse(SapReturn.Number) == 243) {
			            	 failedDocIds.Add(Int32.Parse(row[Constants.DOCID].ToString()));
			            }
	            }
            }
            catch (SAP.Connector.RfcException ex)
            {
                // RFC errors stop the loop; remaining rows are not sent, and the exception is
                // rethrown to the caller after console output.
                Console.WriteLine("Error calling SAP RFC \n" + ex);
                throw;
            }
            finally
            {
	            // This runs after both success and failure, so no call leaves a connection open,
	            // and the next call reconnects.
	            proxy.Connection.Close();
	            IsConnected = false;
            }
        }
        
        private void SAPConnect()
        {
            // The proxy is created on first use and kept. Only its Connection is replaced on each
            // connect.
            if (proxy == null)
            {
                proxy = new RalviVik.SAPConnector.Barcode.Proxy.BarcodeProxy();
            }
            
            if (!IsConnected)
            {                
                proxy.Connection = new SAPConnection(destination);
                try
                {
                    // Communication and logon failures become connector exceptions that carry the
                    // RFC error text. Other exceptions from Open propagate unchanged.
                    proxy.Connection.Open();
                }
                catch (SAP.Connector.RfcCommunicationException rfcEx)
                {
                    throw new SAPHostInvalidException(rfcEx.ToString());
                }
                catch (SAP.Connector.RfcLogonException logonEx)
                {
                    throw new SAPLogonException(logonEx.ToString());
                }
            }
        }
        
         /// <summary>
         /// Checks shape only: at least one row, the table name Barcodes, and exactly five columns
         /// named barcode, contRep, docId, ardate and docType, in that order. Names are compared
         /// case-sensitively. Column types are not checked, so a string docId column passes here
         /// but throws at the int cast during processing.
         /// </summary>
         private void ValidateDataTableStructure(DataTable table)
        {
            if (table.Rows.Count == 0)
            {
                throw new DataTableInvalidException("DataTable is empty.");
            }
            if (!table.TableName.Equals("Barcodes"))
            {
                throw new DataTableInvalidException("Table is not named \"Barcodes\"");
            }
            if (table.Columns.Count != 5)
            {
                throw new DataTableInvalidException("Table does not contain 5 columns.");
            }
            if (!table.Columns[0].ColumnName.Equals("barcode"))
            {
                throw new DataTableInvalidException("Table does not contain a barcode field.");
            }
            if (!table.Columns[1].ColumnName.Equals("contRep"))
            {
                throw new DataTableInvalidException("Table does not contain a contRep field.");
            }
            if (!table.Columns[2].ColumnName.Equals("docId"))
            {
                throw new DataTableInvalidException("Table does not contain a docId field.");
            }
            if (!table.Columns[3].ColumnName.Equals("ardate"))
            {
                throw new DataTableInvalidException("Table does not contain a ardate field.");
            }
            if (!table.Columns[4].ColumnName.Equals("docType"))
            {
                throw new DataTableInvalidException("Table does not contain a docType field.");
            }
        }
        
    }
}
