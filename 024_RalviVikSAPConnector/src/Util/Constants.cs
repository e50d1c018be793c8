/*
 * Shared table and column names. The first five must equal the column names BarcodeTable creates.
 */
namespace RalviVik.SAPConnector.Util
{
	public class Constants
	{
 		public const string BARCODE = "barcode";
		public const string CONTREP = "contRep";
		public const string DOCID = "docId"; 
		public const string ARDATE = "ardate"; 
		public const string DOCTYPE = "docType"; 
		public const string BARCODETABLE = "Barcodes";
	}
}
