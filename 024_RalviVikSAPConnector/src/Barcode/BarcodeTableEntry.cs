/*
 * Read-only record of one barcode line: the constructor stores the barcode, content repository,
 * document id, archive date and document type, and properties return them. BarcodeTable.Add copies
 * these values into a DataRow, one column at a time.
 */
using System;

namespace RalviVik.SAPConnector.Barcode
{
	public class BarcodeTableEntry
	{
		private string barcode;
		private  string contRep;
		private  int docID;
		private  DateTime archDate;
		private  string docType;

		public BarcodeTableEntry(string barcode, string contRep, int docID, DateTime archDate, string docType)
		{
			this.barcode = barcode;
			this.contRep = contRep;
			this.docID = docID;
			this.archDate = archDate;
			this.docType = docType;
		}

		public string Barcode
		{
			get
			{
				return barcode;
			}
		}

		public string ContRep
		{
			get
			{
				return contRep;
			}
		}

		public int DocID
		{
			get
			{
				return docID;
			}
		}

		public DateTime ArchDate
		{
			get
			{
				return archDate;
			}	
		}

		public string DocType
		{
			get
			{
				return docType;
			}
		}

	}
}
