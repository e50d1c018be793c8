/*
 * Client proxy for the remote function BAPI_BARCODE_SENDLIST, built on SAPClient. Its Connection
 * must be set and open before the call. BarcodeTransfer does both in SAPConnect.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using SAP.Connector;

namespace RalviVik.SAPConnector.Barcode.Proxy {    

    // Supported data types in SAP RFC (http://help.sap.com/saphelp_40b/helpdata/en/cb/9473fc449c11d1896900a0c92915a9/frameset.htm)
    // ===============================================
    // Number [Digits, delimiter]
    // Date   [YYYYMMDD]
    // Time   [HHMMSS]
    // String [Fixed-length [CHAR], Variable-length [STRING]]
    // Hex    [Fixed-length [XSTRING]]
    // Bcd    [Long, Currency, Quantity]
    // Int    [Integer]
    // Float  [Floating Point]

    [WebServiceBinding(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class BarcodeProxy : SAPClient {
        /// <summary>
        /// Leaves the connection unset; callers assign Connection before invoking the BAPI.
        /// </summary>
        public BarcodeProxy() {
        }
        
        /// <summary>
        /// The connection string is passed to SAPClient unchanged.
        /// </summary>
        public BarcodeProxy(string ConnectionString) : 
                base(ConnectionString) {
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/BAPI_BARCODE_SENDLIST", RequestNamespace= "urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_BARCODE_SENDLIST", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", ResponseElementName="BAPI_BARCODE_SENDLIST.Response")]
        [RfcMethodAttribute(AbapName="BAPI_BARCODE_SENDLIST")]
        public void Bapi_Barcode_Sendlist(
                    [XmlElement("RETURN", IsNullable=false)][RfcParameterAttribute(AbapName="RETURN", RfcType=RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=RFCINOUT.EXPORT)] out BAPIRET2 Return, 
                    [XmlArray("BARCODETABLE", IsNullable=false), XmlArrayItem("item", IsNullable=false)][RfcParameterAttribute(AbapName="BARCODETABLE", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=RFCINOUT.BOTH)] ref BAPIBARCTable Barcodetable) {
            // Only the barcode table is passed in, because RETURN is export-only. The code reads
            // results[0] as RETURN and results[1] as the table. The table's BOTH direction lets
            // SAP send it back, replacing the caller's reference.
            object[] results = this.SAPInvoke("Bapi_Barcode_Sendlist", new object[] {
                        Barcodetable});
            Return = ((BAPIRET2)(results[0]));
            Barcodetable = ((BAPIBARCTable)(results[1]));
        }
    }    
}
