using System;
using System.Xml;
using System.Xml.Serialization.Configuration;
using System.Security.Cryptography;

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
[System.Runtime.InteropServices.ComVisible(false)]
public class CONFIG {
    
    private string rEGPATHField;
    
    private string uSERDLGOPENField;
    
    private CONFIGWINDOW wINDOWField;
    
    private CONFIGGRID gRIDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string REGPATH {
        get {
            return this.rEGPATHField;
        }
        set {
            this.rEGPATHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string USERDLGOPEN {
        get {
            return this.uSERDLGOPENField;
        }
        set {
            this.uSERDLGOPENField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CONFIGWINDOW WINDOW {
        get {
            return this.wINDOWField;
        }
        set {
            this.wINDOWField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CONFIGGRID GRID {
        get {
            return this.gRIDField;
        }
        set {
            this.gRIDField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Runtime.InteropServices.ComVisible(false)]
public class CONFIGWINDOW {
    
    private string tITLEField;
    
    private string wIDTHField;
    
    private string hEIGHTField;
    
    private string xPOSField;
    
    private string yPOSField;
    
    private string rECLIMITENABLEDField;
    
    private string rECLIMITField;

    private decimal vIEWINFOField;

    private decimal vIEWEXPORTField;

    private decimal vIEWSEARCHPROFILEField;

    private decimal vIEWGROUPField;
    /// <remarks/>
    public CONFIGWINDOW() {
        this.vIEWSEARCHPROFILEField = ((decimal)(1));
        this.vIEWGROUPField = ((decimal)(0));
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TITLE {
        get {
            return this.tITLEField;
        }
        set {
            this.tITLEField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string WIDTH {
        get {
            return this.wIDTHField;
        }
        set {
            this.wIDTHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string HEIGHT {
        get {
            return this.hEIGHTField;
        }
        set {
            this.hEIGHTField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string XPOS {
        get {
            return this.xPOSField;
        }
        set {
            this.xPOSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string YPOS {
        get {
            return this.yPOSField;
        }
        set {
            this.yPOSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RECLIMITENABLED {
        get {
            return this.rECLIMITENABLEDField;
        }
        set {
            this.rECLIMITENABLEDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RECLIMIT {
        get {
            return this.rECLIMITField;
        }
        set {
            this.rECLIMITField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal VIEWINFO
    {
        get { return this.vIEWINFOField; }
        set { this.vIEWINFOField = value; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal VIEWEXPORT
    {
        get { return this.vIEWEXPORTField; }
        set { this.vIEWEXPORTField = value; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal VIEWSEARCHPROFILE
    {
        get { return this.vIEWSEARCHPROFILEField; }
        set { this.vIEWSEARCHPROFILEField = value; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal VIEWGROUP
    {
        get { return this.vIEWGROUPField; }
        set { this.vIEWGROUPField = value; }
    }

}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Runtime.InteropServices.ComVisible(false)]
public class CONFIGGRID {
    
    private string pRIMEKEYField;
    
    private string cASESENSITIVEField;
    
    private string sORTCOLUMNField;
    
    private string sORTASCENDINGField;
    
    private CONFIGGRIDNULLCOLUMN nULLCOLUMNField;
    
    private CONFIGGRIDDATASET dATASETField;
    
    private CONFIGGRIDCOLUMN[] cOLUMNSField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PRIMEKEY {
        get {
            return this.pRIMEKEYField;
        }
        set {
            this.pRIMEKEYField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CASESENSITIVE {
        get {
            return this.cASESENSITIVEField;
        }
        set {
            this.cASESENSITIVEField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SORTCOLUMN {
        get {
            return this.sORTCOLUMNField;
        }
        set {
            this.sORTCOLUMNField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SORTASCENDING {
        get {
            return this.sORTASCENDINGField;
        }
        set {
            this.sORTASCENDINGField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CONFIGGRIDNULLCOLUMN NULLCOLUMN {
        get {
            return this.nULLCOLUMNField;
        }
        set {
            this.nULLCOLUMNField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CONFIGGRIDDATASET DATASET {
        get {
            return this.dATASETField;
        }
        set {
            this.dATASETField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("COLUMN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public CONFIGGRIDCOLUMN[] COLUMNS {
        get {
            return this.cOLUMNSField;
        }
        set {
            this.cOLUMNSField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Runtime.InteropServices.ComVisible(false)]
public class CONFIGGRIDNULLCOLUMN {
    
    private string dBFIELDNAMEField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DBFIELDNAME {
        get {
            return this.dBFIELDNAMEField;
        }
        set {
            this.dBFIELDNAMEField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Runtime.InteropServices.ComVisible(false)]
public class CONFIGGRIDDATASET {
    
    private string tABLENAMEField;
    
    private string fIELDLISTField;
    
    private string sORTFIELDField;
    
    private string sORTDIRECTIONField;
    
    private string fILTERFIELDField;
    
    private string fILTERVALUEField;
    
    private string wHERESTATEMENTField;
    
    private string cOMPLETESTATEMENTField;
    
    private CONFIGGRIDDATASETFIELD[] fIELDSField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TABLENAME {
        get {
            return this.tABLENAMEField;
        }
        set {
            this.tABLENAMEField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string FIELDLIST {
        get {
            return this.fIELDLISTField;
        }
        set {
            this.fIELDLISTField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SORTFIELD {
        get {
            return this.sORTFIELDField;
        }
        set {
            this.sORTFIELDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SORTDIRECTION {
        get {
            return this.sORTDIRECTIONField;
        }
        set {
            this.sORTDIRECTIONField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string FILTERFIELD {
        get {
            return this.fILTERFIELDField;
        }
        set {
            this.fILTERFIELDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string FILTERVALUE {
        get {
            return this.fILTERVALUEField;
        }
        set {
            this.fILTERVALUEField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string WHERESTATEMENT {
        get {
            return this.wHERESTATEMENTField;
        }
        set {
            this.wHERESTATEMENTField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string COMPLETESTATEMENT {
        get {
            return this.cOMPLETESTATEMENTField;
        }
        set {
            this.cOMPLETESTATEMENTField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("FIELD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public CONFIGGRIDDATASETFIELD[] FIELDS {
        get {
            return this.fIELDSField;
        }
        set {
            this.fIELDSField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Runtime.InteropServices.ComVisible(false)]
public class CONFIGGRIDDATASETFIELD {
    
    private string dBFIELDNAMEField;
    
    private string idField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DBFIELDNAME {
        get {
            return this.dBFIELDNAMEField;
        }
        set {
            this.dBFIELDNAMEField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Runtime.InteropServices.ComVisible(false)]
public class CONFIGGRIDCOLUMN {
    
    private string nAMEField;
    
    private string dBFIELDNAMEField;
    
    private string wIDTHField;
    
    private string vISIBLEField;
    
    private string eNABLEField;
    
    private string idField;
    
    private string sordidField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NAME {
        get {
            return this.nAMEField;
        }
        set {
            this.nAMEField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DBFIELDNAME {
        get {
            return this.dBFIELDNAMEField;
        }
        set {
            this.dBFIELDNAMEField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string WIDTH {
        get {
            return this.wIDTHField;
        }
        set {
            this.wIDTHField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string VISIBLE {
        get {
            return this.vISIBLEField;
        }
        set {
            this.vISIBLEField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ENABLE {
        get {
            return this.eNABLEField;
        }
        set {
            this.eNABLEField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string sordid {
        get {
            return this.sordidField;
        }
        set {
            this.sordidField = value;
        }
    }
}
