/*
 * Describes BAPIRET2, the return-message structure that BarcodeProxy reads from
 * BAPI_BARCODE_SENDLIST. Each property's RfcField attribute sets its ABAP name, RFC type, width
 * and offset in two layouts: Length/Offset, and a double-width Length2/Offset2. BarcodeTransfer
 * reads only Number; the other fields are carried but not read in this code.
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

    [RfcStructureAttribute(AbapName="BAPIRET2", Length=548, Length2=1088)]
    public class BAPIRET2 : SAPStructure {
        
        /// <summary>
        /// The character fields follow each other with no gaps. TYPE takes 0+1, ID 1+20, NUMBER
        /// 21+3, MESSAGE 24+220, LOG_NO 244+20 and LOG_MSG_NO 264+6. Four 50-byte variables then
        /// run from 270 to 470, and PARAMETER takes 470+32, ending at 502.
        /// </summary>
        private string _Type;
        private string _Id;
        private string _Number;
        private string _Message;
        private string _Log_No;
        private string _Log_Msg_No;
        private string _Message_V1;
        private string _Message_V2;
        private string _Message_V3;
        private string _Message_V4;
        private string _Parameter;
        /// <summary>
        /// Row is the only integer field, and the only field whose width is not doubled in the
        /// second layout.
        /// </summary>
        private int _Row;
        private string _Field;
        private string _System;
        
        /// <summary>
        /// TYPE is a single character in the first layout and two bytes in the second.
        /// </summary>
        [XmlElement("TYPE")]
        [RfcFieldAttribute(AbapName="TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }

        [XmlElement("ID")]
        [RfcFieldAttribute(AbapName="ID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1, Offset2=2)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }

        /// <summary>
        /// NUMBER is a three-digit NUM field. BarcodeTransfer parses it with Int32.Parse and
        /// compares the result with 243.
        /// </summary>
        [XmlElement("NUMBER")]
        [RfcFieldAttribute(AbapName="NUMBER", RfcType=RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=21, Offset2=42)]
        public string Number {
            get {
                return this._Number;
            }
            set {
                this._Number = value;
            }
        }

        [XmlElement("MESSAGE")]
        [RfcFieldAttribute(AbapName="MESSAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=220, Length2=440, Offset=24, Offset2=48)]
        public string Message {
            get {
                return this._Message;
            }
            set {
                this._Message = value;
            }
        }

        [XmlElement("LOG_NO")]
        [RfcFieldAttribute(AbapName="LOG_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=244, Offset2=488)]
        public string Log_No {
            get {
                return this._Log_No;
            }
            set {
                this._Log_No = value;
            }
        }

        /// <summary>
        /// LOG_MSG_NO is a six-digit NUM field, kept as a string like NUMBER.
        /// </summary>
        [XmlElement("LOG_MSG_NO")]
        [RfcFieldAttribute(AbapName="LOG_MSG_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=264, Offset2=528)]
        public string Log_Msg_No {
            get {
                return this._Log_Msg_No;
            }
            set {
                this._Log_Msg_No = value;
            }
        }

        /// <summary>
        /// The four variable fields each take 50 characters, at offsets 270, 320, 370 and 420. In
        /// the doubled layout each takes 100 bytes, at twice those offsets.
        /// </summary>
        [XmlElement("MESSAGE_V1")]
        [RfcFieldAttribute(AbapName="MESSAGE_V1", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=270, Offset2=540)]
        public string Message_V1 {
            get {
                return this._Message_V1;
            }
            set {
                this._Message_V1 = value;
            }
        }
        
        [XmlElement("MESSAGE_V2")]
        [RfcFieldAttribute(AbapName="MESSAGE_V2", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=320, Offset2=640)]
        public string Message_V2 {
            get {
                return this._Message_V2;
            }
            set {
                this._Message_V2 = value;
            }
        }

        [XmlElement("MESSAGE_V3")]
        [RfcFieldAttribute(AbapName="MESSAGE_V3", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=370, Offset2=740)]
        public string Message_V3 {
            get {
                return this._Message_V3;
            }
            set {
                this._Message_V3 = value;
            }
        }

        [XmlElement("MESSAGE_V4")]
        [RfcFieldAttribute(AbapName="MESSAGE_V4", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=420, Offset2=840)]
        public string Message_V4 {
            get {
                return this._Message_V4;
            }
            set {
                this._Message_V4 = value;
            }
        }

        [XmlElement("PARAMETER")]
        [RfcFieldAttribute(AbapName="PARAMETER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=470, Offset2=940)]
        public string Parameter {
            get {
                return this._Parameter;
            }
            set {
                this._Parameter = value;
            }
        }

        /// <summary>
        /// ROW starts at 504, the next multiple of four after PARAMETER ends at 502, which leaves
        /// two unused bytes. In the doubled layout PARAMETER ends at 1004, already a multiple of
        /// four, so there is no gap.
        /// </summary>
        [XmlElement("ROW")]
        [RfcFieldAttribute(AbapName="ROW", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=504, Offset2=1004)]
        public int Row {
            get {
                return this._Row;
            }
            set {
                this._Row = value;
            }
        }

        /// <summary>
        /// After the 4-byte integer, FIELD takes 508+30 and SYSTEM 538+10, ending at 548, the
        /// structure Length. In the doubled layout, FIELD takes 1008+60 and SYSTEM 1068+20, ending
        /// at 1088, which is Length2.
        /// </summary>
        [XmlElement("FIELD")]
        [RfcFieldAttribute(AbapName="FIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=508, Offset2=1008)]
        public string Field {
            get {
                return this._Field;
            }
            set {
                this._Field = value;
            }
        }

        [XmlElement("SYSTEM")]
        [RfcFieldAttribute(AbapName="SYSTEM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=538, Offset2=1068)]
        public string System {
            get {
                return this._System;
            }
            set {
                this._System = value;
            }
        }
    }    
}
