namespace TorveZa.WebRefELink_v3_0 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public class GesendeteDatei {
        
        private long dateiIdField;
        
        private string auftragIdField;
        
        private DateiStatus dateiStatusField;
        
        private System.DateTime einlieferdatumField;
        
        private string dateinameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long dateiId {
            get {
                return this.dateiIdField;
            }
            set {
                this.dateiIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string auftragId {
            get {
                return this.auftragIdField;
            }
            set {
                this.auftragIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DateiStatus dateiStatus {
            get {
                return this.dateiStatusField;
            }
            set {
                this.dateiStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime einlieferdatum {
            get {
                return this.einlieferdatumField;
            }
            set {
                this.einlieferdatumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dateiname {
            get {
                return this.dateinameField;
            }
            set {
                this.dateinameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public class Dokument {
        
        private string dokumentIdField;
        
        private DokumentStatus statusField;
        
        private string betreffField;
        
        private byte[] inhaltField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dokumentId {
            get {
                return this.dokumentIdField;
            }
            set {
                this.dokumentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DokumentStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string betreff {
            get {
                return this.betreffField;
            }
            set {
                this.betreffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] inhalt {
            get {
                return this.inhaltField;
            }
            set {
                this.inhaltField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public class Mitteilung {
        
        private long mitteilungIdField;
        
        private string betreffField;
        
        private string inhaltField;
        
        private MitteilungStatus statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long mitteilungId {
            get {
                return this.mitteilungIdField;
            }
            set {
                this.mitteilungIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string betreff {
            get {
                return this.betreffField;
            }
            set {
                this.betreffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inhalt {
            get {
                return this.inhaltField;
            }
            set {
                this.inhaltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MitteilungStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public class Forderung {
        
        private PostenStatus forderungStatusField;
        
        private string forderungIdField;
        
        private long sequenzIdField;
        
        private bool sequenzIdFieldSpecified;
        
        private string referenznummerField;
        
        private string zahlungspflichtiger1Field;
        
        private string zahlungspflichtiger2Field;
        
        private string zahlungspflichtiger3Field;
        
        private string zahlungspflichtiger4Field;
        
        private decimal betragField;
        
        private bool betragFieldSpecified;
        
        private string waehrungCodeField;
        
        private System.DateTime ausfuehrungsdatumField;
        
        private bool ausfuehrungsdatumFieldSpecified;
        
        private string gutschriftskontoNummerField;
        
        private Meldung[] fehlerField;
        
        private Meldung[] warnungenField;
        
        private Meldung[] korrekturenField;
        
        private string lsvIdentField;
        
        private string absenderIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PostenStatus forderungStatus {
            get {
                return this.forderungStatusField;
            }
            set {
                this.forderungStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string forderungId {
            get {
                return this.forderungIdField;
            }
            set {
                this.forderungIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long sequenzId {
            get {
                return this.sequenzIdField;
            }
            set {
                this.sequenzIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sequenzIdSpecified {
            get {
                return this.sequenzIdFieldSpecified;
            }
            set {
                this.sequenzIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string referenznummer {
            get {
                return this.referenznummerField;
            }
            set {
                this.referenznummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zahlungspflichtiger1 {
            get {
                return this.zahlungspflichtiger1Field;
            }
            set {
                this.zahlungspflichtiger1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zahlungspflichtiger2 {
            get {
                return this.zahlungspflichtiger2Field;
            }
            set {
                this.zahlungspflichtiger2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zahlungspflichtiger3 {
            get {
                return this.zahlungspflichtiger3Field;
            }
            set {
                this.zahlungspflichtiger3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zahlungspflichtiger4 {
            get {
                return this.zahlungspflichtiger4Field;
            }
            set {
                this.zahlungspflichtiger4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal betrag {
            get {
                return this.betragField;
            }
            set {
                this.betragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool betragSpecified {
            get {
                return this.betragFieldSpecified;
            }
            set {
                this.betragFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string waehrungCode {
            get {
                return this.waehrungCodeField;
            }
            set {
                this.waehrungCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime ausfuehrungsdatum {
            get {
                return this.ausfuehrungsdatumField;
            }
            set {
                this.ausfuehrungsdatumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ausfuehrungsdatumSpecified {
            get {
                return this.ausfuehrungsdatumFieldSpecified;
            }
            set {
                this.ausfuehrungsdatumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gutschriftskontoNummer {
            get {
                return this.gutschriftskontoNummerField;
            }
            set {
                this.gutschriftskontoNummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fehler", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Meldung[] fehler {
            get {
                return this.fehlerField;
            }
            set {
                this.fehlerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("warnungen", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Meldung[] warnungen {
            get {
                return this.warnungenField;
            }
            set {
                this.warnungenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("korrekturen", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Meldung[] korrekturen {
            get {
                return this.korrekturenField;
            }
            set {
                this.korrekturenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lsvIdent {
            get {
                return this.lsvIdentField;
            }
            set {
                this.lsvIdentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string absenderId {
            get {
                return this.absenderIdField;
            }
            set {
                this.absenderIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public class Meldung {
        
        private int codeField;
        
        private string inhaltField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inhalt {
            get {
                return this.inhaltField;
            }
            set {
                this.inhaltField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public class Forderungsgruppe {
        
        private int anzahlForderungenField;
        
        private PostenStatus forderungStatusField;
        
        private decimal totalbetragField;
        
        private bool totalbetragFieldSpecified;
        
        private string waehrungCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int anzahlForderungen {
            get {
                return this.anzahlForderungenField;
            }
            set {
                this.anzahlForderungenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PostenStatus forderungStatus {
            get {
                return this.forderungStatusField;
            }
            set {
                this.forderungStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalbetrag {
            get {
                return this.totalbetragField;
            }
            set {
                this.totalbetragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalbetragSpecified {
            get {
                return this.totalbetragFieldSpecified;
            }
            set {
                this.totalbetragFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string waehrungCode {
            get {
                return this.waehrungCodeField;
            }
            set {
                this.waehrungCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public class ForderungsdateiInfo {
        
        private long dateiIdField;
        
        private bool dateiIdFieldSpecified;
        
        private DateiStatus dateiStatusField;
        
        private System.DateTime einlieferdatumField;
        
        private bool einlieferdatumFieldSpecified;
        
        private string dateinameField;
        
        private decimal totalbetragField;
        
        private bool totalbetragFieldSpecified;
        
        private int anzahlForderungenField;
        
        private bool anzahlForderungenFieldSpecified;
        
        private Meldung fehlermeldungField;
        
        private Forderungsgruppe[] forderungsgruppenField;
        
        private Forderung[] forderungenField;
        
        private string absenderIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long dateiId {
            get {
                return this.dateiIdField;
            }
            set {
                this.dateiIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateiIdSpecified {
            get {
                return this.dateiIdFieldSpecified;
            }
            set {
                this.dateiIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DateiStatus dateiStatus {
            get {
                return this.dateiStatusField;
            }
            set {
                this.dateiStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime einlieferdatum {
            get {
                return this.einlieferdatumField;
            }
            set {
                this.einlieferdatumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool einlieferdatumSpecified {
            get {
                return this.einlieferdatumFieldSpecified;
            }
            set {
                this.einlieferdatumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dateiname {
            get {
                return this.dateinameField;
            }
            set {
                this.dateinameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalbetrag {
            get {
                return this.totalbetragField;
            }
            set {
                this.totalbetragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalbetragSpecified {
            get {
                return this.totalbetragFieldSpecified;
            }
            set {
                this.totalbetragFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int anzahlForderungen {
            get {
                return this.anzahlForderungenField;
            }
            set {
                this.anzahlForderungenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool anzahlForderungenSpecified {
            get {
                return this.anzahlForderungenFieldSpecified;
            }
            set {
                this.anzahlForderungenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Meldung fehlermeldung {
            get {
                return this.fehlermeldungField;
            }
            set {
                this.fehlermeldungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("forderungsgruppen", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Forderungsgruppe[] forderungsgruppen {
            get {
                return this.forderungsgruppenField;
            }
            set {
                this.forderungsgruppenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("forderungen", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Forderung[] forderungen {
            get {
                return this.forderungenField;
            }
            set {
                this.forderungenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string absenderId {
            get {
                return this.absenderIdField;
            }
            set {
                this.absenderIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public class Zahlung {
        
        private PostenStatus zahlungStatusField;
        
        private bool zahlungStatusFieldSpecified;
        
        private string zahlungIdField;
        
        private string kundenIdField;
        
        private string msgIdField;
        
        private string instrIdField;
        
        private string pmtInfIdField;
        
        private string endToEndIdField;
        
        private string referenznummerField;
        
        private string beguenstigter1Field;
        
        private string beguenstigter2Field;
        
        private string beguenstigter3Field;
        
        private string beguenstigter4Field;
        
        private decimal betragField;
        
        private bool betragFieldSpecified;
        
        private string waehrungCodeField;
        
        private System.DateTime ausfuehrungsdatumField;
        
        private bool ausfuehrungsdatumFieldSpecified;
        
        private string belastungskontoNummerField;
        
        private Meldung[] fehlerField;
        
        private Meldung[] warnungenField;
        
        private Meldung[] korrekturenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PostenStatus zahlungStatus {
            get {
                return this.zahlungStatusField;
            }
            set {
                this.zahlungStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zahlungStatusSpecified {
            get {
                return this.zahlungStatusFieldSpecified;
            }
            set {
                this.zahlungStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zahlungId {
            get {
                return this.zahlungIdField;
            }
            set {
                this.zahlungIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kundenId {
            get {
                return this.kundenIdField;
            }
            set {
                this.kundenIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string msgId {
            get {
                return this.msgIdField;
            }
            set {
                this.msgIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string instrId {
            get {
                return this.instrIdField;
            }
            set {
                this.instrIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pmtInfId {
            get {
                return this.pmtInfIdField;
            }
            set {
                this.pmtInfIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string endToEndId {
            get {
                return this.endToEndIdField;
            }
            set {
                this.endToEndIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string referenznummer {
            get {
                return this.referenznummerField;
            }
            set {
                this.referenznummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string beguenstigter1 {
            get {
                return this.beguenstigter1Field;
            }
            set {
                this.beguenstigter1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string beguenstigter2 {
            get {
                return this.beguenstigter2Field;
            }
            set {
                this.beguenstigter2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string beguenstigter3 {
            get {
                return this.beguenstigter3Field;
            }
            set {
                this.beguenstigter3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string beguenstigter4 {
            get {
                return this.beguenstigter4Field;
            }
            set {
                this.beguenstigter4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal betrag {
            get {
                return this.betragField;
            }
            set {
                this.betragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool betragSpecified {
            get {
                return this.betragFieldSpecified;
            }
            set {
                this.betragFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string waehrungCode {
            get {
                return this.waehrungCodeField;
            }
            set {
                this.waehrungCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime ausfuehrungsdatum {
            get {
                return this.ausfuehrungsdatumField;
            }
            set {
                this.ausfuehrungsdatumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ausfuehrungsdatumSpecified {
            get {
                return this.ausfuehrungsdatumFieldSpecified;
            }
            set {
                this.ausfuehrungsdatumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belastungskontoNummer {
            get {
                return this.belastungskontoNummerField;
            }
            set {
                this.belastungskontoNummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fehler", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Meldung[] fehler {
            get {
                return this.fehlerField;
            }
            set {
                this.fehlerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("warnungen", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Meldung[] warnungen {
            get {
                return this.warnungenField;
            }
            set {
                this.warnungenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("korrekturen", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Meldung[] korrekturen {
            get {
                return this.korrekturenField;
            }
            set {
                this.korrekturenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public class Zahlungsgruppe {
        
        private int anzahlZahlungenField;
        
        private PostenStatus zahlungStatusField;
        
        private decimal totalbetragField;
        
        private bool totalbetragFieldSpecified;
        
        private string waehrungCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int anzahlZahlungen {
            get {
                return this.anzahlZahlungenField;
            }
            set {
                this.anzahlZahlungenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PostenStatus zahlungStatus {
            get {
                return this.zahlungStatusField;
            }
            set {
                this.zahlungStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalbetrag {
            get {
                return this.totalbetragField;
            }
            set {
                this.totalbetragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalbetragSpecified {
            get {
                return this.totalbetragFieldSpecified;
            }
            set {
                this.totalbetragFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string waehrungCode {
            get {
                return this.waehrungCodeField;
            }
            set {
                this.waehrungCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public class PhotoTanImage {
        
        private string imageMimeTypeField;
        
        private string imageBase64Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string imageMimeType {
            get {
                return this.imageMimeTypeField;
            }
            set {
                this.imageMimeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string imageBase64 {
            get {
                return this.imageBase64Field;
            }
            set {
                this.imageBase64Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public class Legitimationsmittel {
        
        private long idField;
        
        private string bezeichnungField;
        
        private LegitimationArt artField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LegitimationArt art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://elink.ellelia.ch/v3_0/xsd")]
    public class LegitimationInfo {
        
        private Legitimationsmittel legitimationsmittelField;
        
        private long transaktionIdField;
        
        private PhotoTanImage photoTanImageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Legitimationsmittel Legitimationsmittel {
            get {
                return this.legitimationsmittelField;
            }
            set {
                this.legitimationsmittelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long transaktionId {
            get {
                return this.transaktionIdField;
            }
            set {
                this.transaktionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PhotoTanImage photoTanImage {
            get {
                return this.photoTanImageField;
            }
            set {
                this.photoTanImageField = value;
            }
        }
    }
}
