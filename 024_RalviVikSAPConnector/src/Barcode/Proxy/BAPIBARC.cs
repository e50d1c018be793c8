/*
 * Describes the BAPIBARC structure and a typed table of it for the SAP .NET Connector. The
 * RfcStructure and RfcField attributes give each property its ABAP name, RFC type and byte
 * position in the row. BAPIBARCTable holds the rows that BarcodeProxy sends to
 * BAPI_BARCODE_SENDLIST.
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

    [RfcStructureAttribute(AbapName="BAPIBARC", Length=148, Length2=296)]
    public class BAPIBARC : SAPStructure {
        
        /// <summary>
        /// The five field widths add up to the structure length: 40 + 40 + 40 + 8 + 20 = 148 bytes.
        /// Each Offset is the sum of the widths before it. Length2 and Offset2 describe the same
        /// layout with every width doubled, 296 bytes in total.
        /// </summary>
        private string _Barcode;
        private string _Contrep;
        private string _Docid;
        private string _Ardate;
        private string _Doctype;
        
        [XmlElement("BARCODE")]
        [RfcFieldAttribute(AbapName="BARCODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=0, Offset2=0)]
        public string Barcode {
            get {
                return this._Barcode;
            }
            set {
                this._Barcode = value;
            }
        }

        [XmlElement("CONTREP")]
        [RfcFieldAttribute(AbapName="CONTREP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=40, Offset2=80)]
        public string Contrep {
            get {
                return this._Contrep;
            }
            set {
                this._Contrep = value;
            }
        }

        /// <summary>
        /// DOCID is character data, so BarcodeTransfer formats the integer id as a hex string such
        /// as 0x00989789. That is ten characters, within the 40 allowed.
        /// </summary>
        [XmlElement("DOCID")]
        [RfcFieldAttribute(AbapName="DOCID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=80, Offset2=160)]
        public string Docid {
            get {
                return this._Docid;
            }
            set {
                this._Docid = value;
            }
        }
                
        /// <summary>
        /// ARDATE is an RFC date of eight characters, year then month then day. BarcodeTransfer
        /// writes it with the format yyyyMMdd.
        /// </summary>
        [XmlElement("ARDATE")]
        [RfcFieldAttribute(AbapName="ARDATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=120, Offset2=240)]
        public string Ardate {
            get {
                return this._Ardate;
            }
            set {
                this._Ardate = value;
            }
        }

        [XmlElement("DOCTYPE")]
        [RfcFieldAttribute(AbapName="DOCTYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=128, Offset2=256)]
        public string Doctype {
            get {
                return this._Doctype;
            }
            set {
                this._Doctype = value;
            }
        }
    }    

    /// <summary>
    /// A typed list over SAPTable's inner List. Each accessor forwards to that list and casts, so
    /// anything other than a BAPIBARC stored through the base list makes the indexer throw
    /// InvalidCastException.
    /// </summary>
    public class BAPIBARCTable : SAPTable {

        public static System.Type GetElementType() {
            return typeof(BAPIBARC);
        }
        

        /// <summary>
        /// Returning a BAPIBARC here means rows created by the base table are of this structure
        /// type.
        /// </summary>
        public override object CreateNewRow() {
            return new BAPIBARC();
        }

        
        public BAPIBARC this[int index] {
            get {
                return ((BAPIBARC)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public int Add(BAPIBARC value) {
            return base.List.Add(value);
        }

        public void Insert(int index, BAPIBARC value) {
            base.List.Insert(index, value);
        }
        
        public int IndexOf(BAPIBARC value) {
            return base.List.IndexOf(value);
        }
        
        public bool Contains(BAPIBARC value) {
            return base.List.Contains(value);
        }
        
        public void Remove(BAPIBARC value) {
            base.List.Remove(value);
        }

        public void CopyTo(BAPIBARC[] array, int index) {
            base.List.CopyTo(array, index);
        }        

    }

}
