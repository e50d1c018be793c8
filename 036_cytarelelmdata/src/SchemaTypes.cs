/*
 * Declares the classes and enums that XmlSerializer reads and writes for XML in three namespaces,
 * whose last segments are Common, SalaryDeclarationContainer and SalaryDeclaration. The Common
 * types hold agent, error and fault data. The container types hold response and fault context,
 * addressees, result states and identifications. The payload types nest from CompanyType through
 * PersonType down to tax-at-source salary, history, recapitulation and correction records. Typed
 * members store values in private fields, and each setter assigns the field and then raises
 * PropertyChanged. Element order comes from Order values, optional value-type elements from paired
 * Specified flags, and choice members from the runtime type or a selector enum.
 */
namespace cytarel.elm.data {
    using System.Xml.Serialization;

    // Schema types of sd/20200220 that the proxy, the message contracts, the data classes and ELMStart name.
    // Only the members that the code uses. A type without such
    // members keeps the elements and attributes it reads (Any, AnyAttr).

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
    public partial class UserAgentType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing fields for the five UserAgent properties. Each setter writes one of these first
        /// and then raises PropertyChanged, so a handler that reads the property back sees the new
        /// value. The reference fields start as null and the decimal starts at 0.
        /// </summary>
        private string producerField;
        private string nameField;
        private string versionField;
        private decimal standardVersionField;
        private string certificateField;

        /// <summary>
        /// Order values 0 to 4 fix the written sequence as Producer, Name, Version,
        /// StandardVersion, Certificate, and the reader expects that sequence. XmlSerializer
        /// requires that once one member of a type carries Order, every serialized element member
        /// of that type carries one. A property added here therefore needs its own Order value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Producer {
            get { return this.producerField; }
            // A null Producer writes no element at all, because element members are omitted when
            // null unless IsNullable is set. An empty string writes an empty Producer element.
            set { this.producerField = value; this.RaisePropertyChanged("Producer"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; this.RaisePropertyChanged("Name"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Version {
            get { return this.versionField; }
            set { this.versionField = value; this.RaisePropertyChanged("Version"); }
        }

        /// <summary>
        /// StandardVersion is a decimal with no StandardVersionSpecified partner, so it is always
        /// written, and an instance that never set it emits 0. XmlSerializer formats decimals with
        /// invariant culture, so 1.5 is written as 1.5 even when the thread culture uses a comma.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal StandardVersion {
            get { return this.standardVersionField; }
            set { this.standardVersionField = value; this.RaisePropertyChanged("StandardVersion"); }
        }

        /// <summary>
        /// Certificate is the last element at Order 4. Its string is written as given, and no
        /// encoding or length check happens in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Certificate {
            get { return this.certificateField; }
            set { this.certificateField = value; this.RaisePropertyChanged("Certificate"); }
        }

        /// <summary>
        /// Raised by every typed setter after the field has been assigned. It is raised even when
        /// the new value equals the old one, because the setters make no comparison.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate into a local before the null test. A handler that unsubscribes on
        /// another thread between the test and the call therefore cannot leave a null delegate to
        /// invoke. With no subscribers the method does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
    public partial class CompanyNameType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds one string whose XML element name is HR-RC-Name. The hyphens cannot appear in a C#
        /// identifier, so the property is called HRRCName and the XmlElement attribute supplies the
        /// wire name.
        /// </summary>
        private string hRRCNameField;

        /// <summary>
        /// The explicit name overrides the property name both when writing and when reading. An
        /// incoming element named HRRCName would not bind to this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HR-RC-Name", Order=0)]
        public string HRRCName {
            get { return this.hRRCNameField; }
            set { this.hRRCNameField = value; this.RaisePropertyChanged("HRRCName"); }
        }

        /// <summary>
        /// PropertyChanged reports the C# property name, HRRCName, not the XML name HR-RC-Name.
        /// Binding code has to match on the C# name.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
    public partial class EmptyType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// EmptyType has no data members, so it serializes as an element with no content and no
        /// attributes. Only its presence carries meaning, as with FaultContextType.TestCase and the
        /// Processing branch of PlausibilityStateType.Item.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing in EmptyType calls this helper because the class has no properties. It is
        /// protected, so a derived class can call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
    public partial class TimePeriodType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Neither date has a Specified partner, so both elements are always written. A value that
        /// was never set is written as DateTime.MinValue in date form.
        /// </summary>
        private System.DateTime fromField;
        private System.DateTime untilField;

        /// <summary>
        /// DataType date writes only the calendar date, in year-month-day form, and drops any time
        /// of day. A value holding an afternoon time is written as just its date, and a value read
        /// back has a time of midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime from {
            get { return this.fromField; }
            set { this.fromField = value; this.RaisePropertyChanged("from"); }
        }

        /// <summary>
        /// The lower-case property names become the element names from and until, because the
        /// attribute gives no name. Renaming these properties would therefore change the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime until {
            get { return this.untilField; }
            set { this.untilField = value; this.RaisePropertyChanged("until"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
    public enum LanguageCodeType {
        /// <summary>
        /// Enum members serialize as their names, so de is written as the text de. Reading any text
        /// that matches no member throws during deserialization. Renaming a member therefore
        /// changes the wire format.
        /// </summary>
        de,
        fr,
        it,
        en,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
    public enum QualityLevelType {
        /// <summary>
        /// Declaration order gives Info the numeric value 0. A QualityLevelType field that was
        /// never assigned therefore holds Info, and if it is serialized it writes Info rather than
        /// nothing.
        /// </summary>
        Info,
        Warning,
        Error,
        Validity,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
    public enum FaultCodeType {
        /// <summary>
        /// The underscores are part of the member names and therefore of the XML text: NOT_valid is
        /// written exactly as NOT_valid. No XmlEnum attribute remaps these names, unlike
        /// ItemChoiceType11.
        /// </summary>
        NOT_valid,
        NOT_authorised,
        Internal_error,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
    public partial class ErrorResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Two strings and a FaultInformation reference are written at Order 0 to 2. Each of the
        /// three is omitted when null, so an instance with only EndUserInformation set writes one
        /// child element.
        /// </summary>
        private string endUserInformationField;
        private string detailInformationField;
        private SalaryDeclarationFaultType faultInformationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EndUserInformation {
            get { return this.endUserInformationField; }
            set { this.endUserInformationField = value; this.RaisePropertyChanged("EndUserInformation"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DetailInformation {
            get { return this.detailInformationField; }
            set { this.detailInformationField = value; this.RaisePropertyChanged("DetailInformation"); }
        }

        /// <summary>
        /// FaultInformation holds a SalaryDeclarationFaultType object graph. The element is named
        /// after the property because the attribute gives no name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SalaryDeclarationFaultType FaultInformation {
            get { return this.faultInformationField; }
            set { this.faultInformationField = value; this.RaisePropertyChanged("FaultInformation"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
    public partial class DialogMessageType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// With no other members, every child element of this element lands in Any, in document
        /// order. Writing emits the array back in the same order, so the element content passes
        /// through untouched by type mapping.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        /// <summary>
        /// AnyAttr collects the attributes that no member maps, which here means every attribute
        /// the serializer does not handle itself. A null or empty array writes no extra attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        /// <summary>
        /// PropertyChanged is a field-like event, so its compiler-generated add and remove
        /// accessors update the delegate atomically. The snapshot in RaisePropertyChanged therefore
        /// always sees a complete delegate.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class ResponseContextType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds the agent block, two identifier strings and a timestamp, written at Order 0 to 3
        /// in that order. The strings are omitted when null, while the timestamp is always written.
        /// </summary>
        private UserAgentType userAgentField;
        private string requestIDField;
        private string responseIDField;
        private System.DateTime transmissionDateField;

        /// <summary>
        /// Without a Namespace argument, the UserAgent element is qualified with this type's
        /// SalaryDeclarationContainer namespace, even though its children come from UserAgentType
        /// in the Common namespace. FaultContextType.UserAgent does the opposite for the element
        /// itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserAgentType UserAgent {
            get { return this.userAgentField; }
            set { this.userAgentField = value; this.RaisePropertyChanged("UserAgent"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RequestID {
            get { return this.requestIDField; }
            set { this.requestIDField = value; this.RaisePropertyChanged("RequestID"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ResponseID {
            get { return this.responseIDField; }
            set { this.responseIDField = value; this.RaisePropertyChanged("ResponseID"); }
        }

        /// <summary>
        /// Without DataType, the DateTime is written as a full xs:dateTime with time of day. The
        /// offset suffix depends on the value's DateTimeKind, so Local, Utc and Unspecified values
        /// with the same clock time produce different text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime TransmissionDate {
            get { return this.transmissionDateField; }
            set { this.transmissionDateField = value; this.RaisePropertyChanged("TransmissionDate"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    [System.Xml.Serialization.XmlRootAttribute("FaultContext", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", IsNullable=false)]
    public partial class FaultContextType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Because of XmlRoot, an instance can be serialized or deserialized as a standalone
        /// document whose root element is FaultContext rather than the class name. IsNullable=false
        /// means a null root is not written as a nil element.
        /// </summary>
        private UserAgentType userAgentField;
        private string institutionNameField;
        private System.DateTime transmissionDateField;
        private string requestIDField;
        private string responseIDField;
        private EmptyType testCaseField;

        /// <summary>
        /// The explicit Namespace puts the UserAgent element itself in the Common namespace, unlike
        /// ResponseContextType.UserAgent. A document with this element in the container namespace
        /// would not bind to this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common", Order=0)]
        public UserAgentType UserAgent {
            get { return this.userAgentField; }
            set { this.userAgentField = value; this.RaisePropertyChanged("UserAgent"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string InstitutionName {
            get { return this.institutionNameField; }
            set { this.institutionNameField = value; this.RaisePropertyChanged("InstitutionName"); }
        }

        /// <summary>
        /// TransmissionDate is at Order 2 here, between InstitutionName and RequestID, whereas
        /// ResponseContextType writes it last. Each type keeps its own element order, so the two
        /// layouts differ even where the member names match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime TransmissionDate {
            get { return this.transmissionDateField; }
            set { this.transmissionDateField = value; this.RaisePropertyChanged("TransmissionDate"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string RequestID {
            get { return this.requestIDField; }
            set { this.requestIDField = value; this.RaisePropertyChanged("RequestID"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ResponseID {
            get { return this.responseIDField; }
            set { this.responseIDField = value; this.RaisePropertyChanged("ResponseID"); }
        }

        /// <summary>
        /// TestCase is an EmptyType reference. Null leaves the element out, and any instance writes
        /// an empty TestCase element, so presence alone carries the flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public EmptyType TestCase {
            get { return this.testCaseField; }
            set { this.testCaseField = value; this.RaisePropertyChanged("TestCase"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously, in subscription order, on the setter's thread. An exception
        /// thrown by one stops the rest and propagates out of the property setter, after the field
        /// already holds the new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class UserNotificationType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Unknown children are kept as XmlElement DOM nodes, so a caller reads their values
        /// through the XmlElement API, for example InnerText or child navigation, instead of typed
        /// properties.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        /// <summary>
        /// PropertyChangedEventArgs carries only the property name, so a handler has to read the
        /// property again to learn the new value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class AddresseeType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Six of the eight members are arrays of ControlsMultiType, while Tax and Statistic are
        /// single ControlsType references. Only those two can appear at most once in the written
        /// XML.
        /// </summary>
        private Brirelio.DSMessages.ControlsMultiType[] aHVAVSField;
        private Brirelio.DSMessages.ControlsMultiType[] uVGLAAField;
        private Brirelio.DSMessages.ControlsMultiType[] uVGZLAACField;
        private Brirelio.DSMessages.ControlsMultiType[] kTGAMCField;
        private Brirelio.DSMessages.ControlsMultiType[] fAKCAFField;
        private Brirelio.DSMessages.ControlsType taxField;
        private Brirelio.DSMessages.ControlsType statisticField;
        private Brirelio.DSMessages.ControlsMultiType[] taxAtSourceField;

        /// <summary>
        /// XmlElement on an array without XmlArray writes one AHV-AVS element per entry directly
        /// inside the parent, with no wrapper element. An array of two writes two sibling elements
        /// and a null array writes none. On read, consecutive matching elements are gathered into a
        /// new array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AHV-AVS", Order=0)]
        public Brirelio.DSMessages.ControlsMultiType[] AHVAVS {
            get { return this.aHVAVSField; }
            set { this.aHVAVSField = value; this.RaisePropertyChanged("AHVAVS"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("UVG-LAA", Order=1)]
        public Brirelio.DSMessages.ControlsMultiType[] UVGLAA {
            get { return this.uVGLAAField; }
            set { this.uVGLAAField = value; this.RaisePropertyChanged("UVGLAA"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("UVGZ-LAAC", Order=2)]
        public Brirelio.DSMessages.ControlsMultiType[] UVGZLAAC {
            get { return this.uVGZLAACField; }
            set { this.uVGZLAACField = value; this.RaisePropertyChanged("UVGZLAAC"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("KTG-AMC", Order=3)]
        public Brirelio.DSMessages.ControlsMultiType[] KTGAMC {
            get { return this.kTGAMCField; }
            set { this.kTGAMCField = value; this.RaisePropertyChanged("KTGAMC"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF", Order=4)]
        public Brirelio.DSMessages.ControlsMultiType[] FAKCAF {
            get { return this.fAKCAFField; }
            set { this.fAKCAFField = value; this.RaisePropertyChanged("FAKCAF"); }
        }

        /// <summary>
        /// Tax and Statistic sit between the array members at Order 5 and 6, so on the wire they
        /// follow every FAK-CAF entry and precede every TaxAtSource entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Brirelio.DSMessages.ControlsType Tax {
            get { return this.taxField; }
            set { this.taxField = value; this.RaisePropertyChanged("Tax"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Brirelio.DSMessages.ControlsType Statistic {
            get { return this.statisticField; }
            set { this.statisticField = value; this.RaisePropertyChanged("Statistic"); }
        }

        /// <summary>
        /// The explicit name TaxAtSource equals the property name, so the attribute here only adds
        /// Order 7, which makes these entries the last children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TaxAtSource", Order=7)]
        public Brirelio.DSMessages.ControlsMultiType[] TaxAtSource {
            get { return this.taxAtSourceField; }
            set { this.taxAtSourceField = value; this.RaisePropertyChanged("TaxAtSource"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class ResultStateBaseType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Has no data members, and the result-state classes shown that derive from it add none
        /// either, so each one serializes as an empty element. On the wire they differ only by
        /// their XML type name, which comes from the XmlType attribute.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class TaxAtSourceMinimalResultStateType : ResultStateBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AHV-AVS-SuccessDialogType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class AHVAVSSuccessDialogType : AHVAVSMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AHV-AVS-DeclareMonthTotalSuccessType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class AHVAVSDeclareMonthTotalSuccessType : AHVAVSMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AHV-AVS-SuccessType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class AHVAVSSuccessType : AHVAVSMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AHV-AVS-ProcessingType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class AHVAVSProcessingType : AHVAVSMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FAK-CAF-SuccessDialogType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class FAKCAFSuccessDialogType : FAKCAFMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FAK-CAF-DeclareMonthTotalSuccessType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class FAKCAFDeclareMonthTotalSuccessType : FAKCAFMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FAK-CAF-SuccessType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class FAKCAFSuccessType : FAKCAFMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FAK-CAF-ProcessingType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class FAKCAFProcessingType : FAKCAFMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BVG-LPP-SuccessDialogType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class BVGLPPSuccessDialogType : BVGLPPMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BVG-LPP-SuccessType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class BVGLPPSuccessType : BVGLPPMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BVG-LPP-ProcessingType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class BVGLPPProcessingType : BVGLPPMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UVG-LAA-SuccessDialogType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class UVGLAASuccessDialogType : UVGLAAMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UVG-LAA-SuccessType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class UVGLAASuccessType : UVGLAAMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UVG-LAA-ProcessingType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class UVGLAAProcessingType : UVGLAAMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UVGZ-LAAC-SuccessDialogType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class UVGZLAACSuccessDialogType : UVGZLAACMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UVGZ-LAAC-SuccessType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class UVGZLAACSuccessType : UVGZLAACMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UVGZ-LAAC-ProcessingType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class UVGZLAACProcessingType : UVGZLAACMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KTG-AMC-SuccessDialogType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class KTGAMCSuccessDialogType : KTGAMCMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KTG-AMC-SuccessType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class KTGAMCSuccessType : KTGAMCMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KTG-AMC-ProcessingType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class KTGAMCProcessingType : KTGAMCMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class TaxAtSourceSuccessDialogType : TaxAtSourceMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class TaxAtSourceProcessingType : TaxAtSourceMinimalResultStateType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class TaxSuccessDialogType : ResultStateBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class TaxProcessingType : ResultStateBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class TaxNotSupportedType : ResultStateBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class RequestIdentificationBaseType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The identification classes shown that derive from this type add no members. Each one
        /// inherits Any and AnyAttr and differs from its siblings only by its XML type name, for
        /// example AHV-AVS-IdentificationType.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        /// <summary>
        /// Because derived classes inherit AnyAttr, attributes on any identification element are
        /// collected here no matter which subclass was read.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AHV-AVS-IdentificationType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class AHVAVSIdentificationType : RequestIdentificationBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BVG-LPP-IdentificationType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class BVGLPPIdentificationType : RequestIdentificationBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FAK-CAF-IdentificationType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class FAKCAFIdentificationType : RequestIdentificationBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KTG-AMC-IdentificationType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class KTGAMCIdentificationType : RequestIdentificationBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UVG-LAA-IdentificationType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class UVGLAAIdentificationType : RequestIdentificationBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UVGZ-LAAC-IdentificationType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class UVGZLAACIdentificationType : RequestIdentificationBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class TaxAtSourceIdentificationType : RequestIdentificationBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class TaxIdentificationType : RequestIdentificationBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public enum ItemChoiceType11 {
        /// <summary>
        /// XmlEnum supplies hyphenated XML names that C# identifiers cannot hold. For example,
        /// AHVAVSIdentification is written and read as the text AHV-AVS-Identification, and the
        /// bare C# name would not match on read.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("AHV-AVS-Identification")]
        AHVAVSIdentification,
        [System.Xml.Serialization.XmlEnumAttribute("BVG-LPP-Identification")]
        BVGLPPIdentification,
        [System.Xml.Serialization.XmlEnumAttribute("FAK-CAF-Identification")]
        FAKCAFIdentification,
        [System.Xml.Serialization.XmlEnumAttribute("KTG-AMC-Identification")]
        KTGAMCIdentification,
        /// <summary>
        /// Members without XmlEnum, such as StatisticIdentification and TaxIdentification, are
        /// written with their C# names unchanged. AHVAVSIdentification is first and so has the
        /// value 0, which is what a field of this enum holds when never assigned.
        /// </summary>
        StatisticIdentification,
        TaxAtSourceIdentification,
        TaxCrossborderIdentification,
        TaxIdentification,
        [System.Xml.Serialization.XmlEnumAttribute("UVG-LAA-Identification")]
        UVGLAAIdentification,
        [System.Xml.Serialization.XmlEnumAttribute("UVGZ-LAAC-Identification")]
        UVGZLAACIdentification,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class PlausibilityStateType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Item holds one of two shapes, chosen by runtime type. A PlausibleNotificationsType
        /// instance is written as PlausibleNotifications, and an EmptyType instance is written as
        /// Processing. On read the element name decides which type is created, so callers test Item
        /// with is or as. A runtime type outside these two has no element name, and serialization
        /// throws.
        /// </summary>
        private object itemField;

        /// <summary>
        /// Both attributes use Order 0 because they describe alternatives at a single position in
        /// the sequence, not two positions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PlausibleNotifications", typeof(Brirelio.DSMessages.PlausibleNotificationsType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Processing", typeof(EmptyType), Order=0)]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; this.RaisePropertyChanged("Item"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class SalaryResultType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Seven element names map to seven distinct types, so the runtime type of Item alone picks
        /// the name. For example, a KTGAMCSalaryResultType instance is written as
        /// KTG-AMC-SalaryResult. No choice enum is needed because no two names share a type, unlike
        /// PartnerPaymentType.
        /// </summary>
        private object itemField;

        /// <summary>
        /// On read the hyphenated element name selects the type to create. Item is typed as object,
        /// so callers have to cast it to one of the seven result types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AHV-AVS-SalaryResult", typeof(Brirelio.DSMessages.AHVAVSSalaryResultType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF-SalaryResult", typeof(Brirelio.DSMessages.FAKCAFSalaryResultType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UVG-LAA-SalaryResult", typeof(Brirelio.DSMessages.UVGLAASalaryResultType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UVGZ-LAAC-SalaryResult", typeof(Brirelio.DSMessages.UVGZLAACSalaryResultType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("KTG-AMC-SalaryResult", typeof(Brirelio.DSMessages.KTGAMCSalaryResultType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StatisticSalaryResult", typeof(Brirelio.DSMessages.StatisticSalaryResultType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TaxAtSourceSalaryResult", typeof(Brirelio.DSMessages.TaxAtSourceSalaryResultType), Order=0)]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; this.RaisePropertyChanged("Item"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class DialogType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// A null Any writes the element with no children, and a null AnyAttr writes no extra
        /// attributes. Assigning an empty array writes the same output as null.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class ReversalResultType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Any takes child elements of every name and namespace, because the attribute gives no
        /// Name or Namespace filter. Each kept XmlElement still belongs to the XmlDocument it was
        /// read into, so inserting it into a different document requires ImportNode first.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class JobDeclareMonthTotalType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// These auto-properties do not call RaisePropertyChanged, so replacing Any or AnyAttr
        /// raises no event. Nothing in this class ever raises PropertyChanged.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class DeclareMonthTotalPlausibilityStateType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// If a typed element member is ever declared beside Any, elements matching it go to that
        /// member, and Any keeps only the remaining children.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class DeclareMonthTotalDomainIdentificationType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Array order is document order: the first child read becomes Any[0], and writing emits
        /// Any[0] first. Content whose meaning depends on sequence therefore keeps its order
        /// through a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class DeclareMonthTotalSalaryResultType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Values inside Any stay as text in XML nodes. Any decimal or date in them is read as a
        /// string through the DOM, with no culture handling or type conversion by the serializer.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        /// <summary>
        /// The event fires only through this helper, and in this class nothing calls it, so
        /// subscribers receive no notifications from instances of this type.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class CompanyType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Staff uses a wrapper: XmlArray writes one Staff element containing one Person element
        /// per entry, unlike the flat arrays of CustomerIdentificationType. A null Staff omits the
        /// wrapper, while an empty array writes an empty Staff element.
        /// </summary>
        private PersonType[] staffField;
        private CustomerIdentificationType institutionsField;
        private SalaryTotalsType salaryTotalsField;

        /// <summary>
        /// IsNullable=false on the item means entries are never written as nil-marked Person
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Person", IsNullable=false)]
        public PersonType[] Staff {
            get { return this.staffField; }
            set { this.staffField = value; this.RaisePropertyChanged("Staff"); }
        }

        /// <summary>
        /// Institutions and SalaryTotals are single child objects that follow Staff at Order 1 and
        /// 2. Each is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CustomerIdentificationType Institutions {
            get { return this.institutionsField; }
            set { this.institutionsField = value; this.RaisePropertyChanged("Institutions"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SalaryTotalsType SalaryTotals {
            get { return this.salaryTotalsField; }
            set { this.salaryTotalsField = value; this.RaisePropertyChanged("SalaryTotals"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class PersonType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// TaxAtSourceSalaries is wrapped the same way as Staff: a TaxAtSourceSalaries element
        /// containing one TaxAtSourceSalary child per entry. Null omits the wrapper.
        /// </summary>
        private TaxAtSourceSalaryType[] taxAtSourceSalariesField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TaxAtSourceSalary", IsNullable=false)]
        public TaxAtSourceSalaryType[] TaxAtSourceSalaries {
            get { return this.taxAtSourceSalariesField; }
            set { this.taxAtSourceSalariesField = value; this.RaisePropertyChanged("TaxAtSourceSalaries"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class CustomerIdentificationType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The UVG-LAA, UVGZ-LAAC and KTG-AMC entries share
        /// BaseCustomerIdentificationMultiConsumerType. An entry object therefore does not record
        /// which list it belongs to, and only the element name, meaning the property that holds it,
        /// tells the three apart.
        /// </summary>
        private AHVAVSCustomerIdentificationConsumerType[] aHVAVSField;
        private FAKCAFCustomerIdentificationConsumerType[] fAKCAFField;
        private BaseCustomerIdentificationMultiConsumerType[] uVGLAAField;
        private BaseCustomerIdentificationMultiConsumerType[] uVGZLAACField;
        private BaseCustomerIdentificationMultiConsumerType[] kTGAMCField;
        private TaxAtSourceCustomerIdentificationBaseType[] taxAtSourceField;

        /// <summary>
        /// Flat repeated elements: an array with three entries writes three consecutive AHV-AVS
        /// elements before any FAK-CAF element, because of Order 0 and Order 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AHV-AVS", Order=0)]
        public AHVAVSCustomerIdentificationConsumerType[] AHVAVS {
            get { return this.aHVAVSField; }
            set { this.aHVAVSField = value; this.RaisePropertyChanged("AHVAVS"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF", Order=1)]
        public FAKCAFCustomerIdentificationConsumerType[] FAKCAF {
            get { return this.fAKCAFField; }
            set { this.fAKCAFField = value; this.RaisePropertyChanged("FAKCAF"); }
        }

        /// <summary>
        /// Moving an object between UVGLAA, UVGZLAAC and KTGAMC changes only the element name it is
        /// written under, since all three arrays hold the same type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("UVG-LAA", Order=2)]
        public BaseCustomerIdentificationMultiConsumerType[] UVGLAA {
            get { return this.uVGLAAField; }
            set { this.uVGLAAField = value; this.RaisePropertyChanged("UVGLAA"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("UVGZ-LAAC", Order=3)]
        public BaseCustomerIdentificationMultiConsumerType[] UVGZLAAC {
            get { return this.uVGZLAACField; }
            set { this.uVGZLAACField = value; this.RaisePropertyChanged("UVGZLAAC"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("KTG-AMC", Order=4)]
        public BaseCustomerIdentificationMultiConsumerType[] KTGAMC {
            get { return this.kTGAMCField; }
            set { this.kTGAMCField = value; this.RaisePropertyChanged("KTGAMC"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("TaxAtSource", Order=5)]
        public TaxAtSourceCustomerIdentificationBaseType[] TaxAtSource {
            get { return this.taxAtSourceField; }
            set { this.taxAtSourceField = value; this.RaisePropertyChanged("TaxAtSource"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class SalaryTotalsType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Each entry is written as a sibling AHV-AVS-Totals element, and a null array writes none.
        /// This is the only totals list this type exposes.
        /// </summary>
        private AHVAVSTotalsConsumerType[] aHVAVSTotalsField;

        [System.Xml.Serialization.XmlElementAttribute("AHV-AVS-Totals", Order=0)]
        public AHVAVSTotalsConsumerType[] AHVAVSTotals {
            get { return this.aHVAVSTotalsField; }
            set { this.aHVAVSTotalsField = value; this.RaisePropertyChanged("AHVAVSTotals"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class GeneralSalaryDeclarationDescriptionType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// AccountingPeriod is kept as a string. DataType gYear names the schema type, and the
        /// string is written as given, so the caller supplies year text in the form the schema
        /// expects.
        /// </summary>
        private string accountingPeriodField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear", Order=0)]
        public string AccountingPeriod {
            get { return this.accountingPeriodField; }
            set { this.accountingPeriodField = value; this.RaisePropertyChanged("AccountingPeriod"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class MonthTotalDeclarationType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Declaration bodies of this type are carried as XML nodes. Reading values out of them
        /// means walking Any with the DOM, for example by LocalName and NamespaceURI.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class CustomerIdentificationBaseType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// institutionID is written as an XML attribute of the element rather than as a child
        /// element, and a null value writes no attribute. Every customer identification subclass
        /// shown inherits it.
        /// </summary>
        private string institutionIDField;

        /// <summary>
        /// The attribute takes the lower-case property name institutionID, because no name is
        /// given. Attribute names are case-sensitive on read.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string institutionID {
            get { return this.institutionIDField; }
            set { this.institutionIDField = value; this.RaisePropertyChanged("institutionID"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AHV-AVS-CustomerIdentificationBaseType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class AHVAVSCustomerIdentificationBaseType : CustomerIdentificationBaseType {
        /// <summary>
        /// Element members here start again at Order 0. XmlSerializer writes base-class members
        /// before derived ones, and the base adds only the institutionID attribute, so the element
        /// sequence is just these four strings.
        /// </summary>
        private string aKCCBranchNumberField;
        private string aKCCCustomerNumberField;
        private string aKCCSubNumberField;
        private string commentField;

        /// <summary>
        /// Hyphenated names such as AK-CC-BranchNumber come from the attributes, so the C# names
        /// drop the hyphens while the XML keeps them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AK-CC-BranchNumber", Order=0)]
        public string AKCCBranchNumber {
            get { return this.aKCCBranchNumberField; }
            set { this.aKCCBranchNumberField = value; this.RaisePropertyChanged("AKCCBranchNumber"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("AK-CC-CustomerNumber", Order=1)]
        public string AKCCCustomerNumber {
            get { return this.aKCCCustomerNumberField; }
            set { this.aKCCCustomerNumberField = value; this.RaisePropertyChanged("AKCCCustomerNumber"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("AK-CC-SubNumber", Order=2)]
        public string AKCCSubNumber {
            get { return this.aKCCSubNumberField; }
            set { this.aKCCSubNumberField = value; this.RaisePropertyChanged("AKCCSubNumber"); }
        }

        /// <summary>
        /// Comment is the last element, at Order 3. A null string omits it, while an empty string
        /// writes an empty Comment element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Comment {
            get { return this.commentField; }
            set { this.commentField = value; this.RaisePropertyChanged("Comment"); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AHV-AVS-CustomerIdentificationConsumerType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class AHVAVSCustomerIdentificationConsumerType : AHVAVSCustomerIdentificationBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FAK-CAF-CustomerIdentificationBaseType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class FAKCAFCustomerIdentificationBaseType : CustomerIdentificationBaseType {
        /// <summary>
        /// Same four-element layout as the AHV-AVS identification, but with FAK-CAF-prefixed
        /// element names. The two types are not interchangeable on the wire even though their
        /// shapes match.
        /// </summary>
        private string fAKCAFBranchNumberField;
        private string fAKCAFCustomerNumberField;
        private string fAKCAFSubNumberField;
        private string commentField;

        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF-BranchNumber", Order=0)]
        public string FAKCAFBranchNumber {
            get { return this.fAKCAFBranchNumberField; }
            set { this.fAKCAFBranchNumberField = value; this.RaisePropertyChanged("FAKCAFBranchNumber"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF-CustomerNumber", Order=1)]
        public string FAKCAFCustomerNumber {
            get { return this.fAKCAFCustomerNumberField; }
            set { this.fAKCAFCustomerNumberField = value; this.RaisePropertyChanged("FAKCAFCustomerNumber"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF-SubNumber", Order=2)]
        public string FAKCAFSubNumber {
            get { return this.fAKCAFSubNumberField; }
            set { this.fAKCAFSubNumberField = value; this.RaisePropertyChanged("FAKCAFSubNumber"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Comment {
            get { return this.commentField; }
            set { this.commentField = value; this.RaisePropertyChanged("Comment"); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FAK-CAF-CustomerIdentificationConsumerType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class FAKCAFCustomerIdentificationConsumerType : FAKCAFCustomerIdentificationBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TaxAtSourceCustomerIdentificationBaseType : CustomerIdentificationBaseType {
        /// <summary>
        /// Three strings follow the inherited institutionID attribute, at Order 0 to 2. Each is
        /// omitted when null.
        /// </summary>
        private string cantonIDField;
        private string customerIdentityField;
        private string payrollUnitField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CantonID {
            get { return this.cantonIDField; }
            set { this.cantonIDField = value; this.RaisePropertyChanged("CantonID"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CustomerIdentity {
            get { return this.customerIdentityField; }
            set { this.customerIdentityField = value; this.RaisePropertyChanged("CustomerIdentity"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PayrollUnit {
            get { return this.payrollUnitField; }
            set { this.payrollUnitField = value; this.RaisePropertyChanged("PayrollUnit"); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class BaseCustomerIdentificationMultiConsumerType : CustomerIdentificationBaseType {
        /// <summary>
        /// Four strings at Order 0 to 3, each omitted when null. This type serves all three
        /// multi-consumer lists of CustomerIdentificationType.
        /// </summary>
        private string insuranceIDField;
        private string insuranceCompanyNameField;
        private string customerIdentityField;
        private string contractIdentityField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string InsuranceID {
            get { return this.insuranceIDField; }
            set { this.insuranceIDField = value; this.RaisePropertyChanged("InsuranceID"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string InsuranceCompanyName {
            get { return this.insuranceCompanyNameField; }
            set { this.insuranceCompanyNameField = value; this.RaisePropertyChanged("InsuranceCompanyName"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CustomerIdentity {
            get { return this.customerIdentityField; }
            set { this.customerIdentityField = value; this.RaisePropertyChanged("CustomerIdentity"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ContractIdentity {
            get { return this.contractIdentityField; }
            set { this.contractIdentityField = value; this.RaisePropertyChanged("ContractIdentity"); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BVG-LPP-CustomerIdentificationMultiType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class BVGLPPCustomerIdentificationMultiType : CustomerIdentificationBaseType {
        /// <summary>
        /// Declares only InsuranceCompanyName, plus the inherited institutionID attribute.
        /// </summary>
        private string insuranceCompanyNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string InsuranceCompanyName {
            get { return this.insuranceCompanyNameField; }
            set { this.insuranceCompanyNameField = value; this.RaisePropertyChanged("InsuranceCompanyName"); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AHV-AVS-TotalsConsumerType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class AHVAVSTotalsConsumerType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// TotalAHVAVSIncomes has no Specified partner, so it is always written, with 0 when never
        /// set. The element name Total-AHV-AVS-Incomes comes from the attribute.
        /// </summary>
        private decimal totalAHVAVSIncomesField;

        [System.Xml.Serialization.XmlElementAttribute("Total-AHV-AVS-Incomes", Order=0)]
        public decimal TotalAHVAVSIncomes {
            get { return this.totalAHVAVSIncomesField; }
            set { this.totalAHVAVSIncomesField = value; this.RaisePropertyChanged("TotalAHVAVSIncomes"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UVG-LAA-TotalsConsumerType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class UVGLAATotalsConsumerType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Unlike AHVAVSTotalsConsumerType, which exposes a typed decimal, this totals type keeps
        /// all of its content untyped in Any and AnyAttr.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UVGZ-LAAC-TotalsConsumerType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class UVGZLAACTotalsConsumerType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Writing an XmlElement from Any re-emits it in its own namespace. Children therefore keep
        /// the namespace they were read in, even though this type is mapped to the
        /// SalaryDeclaration namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KTG-AMC-TotalsConsumerType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class KTGAMCTotalsConsumerType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Attributes of the element go to AnyAttr and child elements go to Any. On write, the
        /// attributes appear on the start tag and the children follow.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BVG-LPP-PeriodTotalsConsumerType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class BVGLPPPeriodTotalsConsumerType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Assigning a new array replaces the whole set. Editing a node inside the current array in
        /// place shows up in the next serialization, because the array holds references to the live
        /// nodes.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TaxAtSourceTotalsBaseType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// TaxAtSourceTotalsConsumerType and TaxCrossborderTotalsConsumerType derive from this type
        /// and add nothing. Both carry their content in the inherited Any and AnyAttr and differ
        /// only by XML type name.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TaxAtSourceTotalsConsumerType : TaxAtSourceTotalsBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TaxCrossborderTotalsConsumerType : TaxAtSourceTotalsBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TotalHoursAndLessonsOfWorkType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Any is typed as XmlElement rather than XmlNode, so text placed directly under the
        /// element, rather than inside a child element, is not kept here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class FormularRowBaseType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// No property names the child values. A caller finds a value by matching LocalName and
        /// NamespaceURI on the elements in Any.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class DeclarationCategoryGeneralType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Setting Any to an empty array or to null writes no child elements in either case. Only
        /// the object reference seen by callers differs.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class ParticularsBaseType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// No member claims any attribute, so every attribute of the element that the serializer
        /// does not handle itself is placed in AnyAttr.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class AddressWorkplaceType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Because the content is untyped, no Order, Specified flag or choice rule constrains it.
        /// The serializer neither checks nor corrects the order of the child elements.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class CompanyDescriptionBaseType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Both members are auto-properties with public setters, and assigning stores the caller's
        /// array reference. The class therefore shares the arrays and their nodes with whoever
        /// assigned them.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class DeclarationCategoryDetailBaseType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// ValidAsOf is the only typed member. It has no Specified partner, so it is always written
        /// in date-only form, as DateTime.MinValue's date when never set.
        /// </summary>
        private System.DateTime validAsOfField;

        /// <summary>
        /// DataType date drops the time of day on write. A value read back has a time of midnight
        /// and DateTimeKind Unspecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime ValidAsOf {
            get { return this.validAsOfField; }
            set { this.validAsOfField = value; this.RaisePropertyChanged("ValidAsOf"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TaxAtSourceCurrentType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Mixes required and optional members. TaxableEarning and TaxAtSource are always written,
        /// AscertainedTaxableEarning depends on its flag, the three object members are omitted when
        /// null, and workplaceIDRef is an attribute.
        /// </summary>
        private DeclarationCategoryType declarationCategoryField;
        private TaxAtSourceResidenceType residenceField;
        private TaxAtSourceCategoryType taxAtSourceCategoryField;
        private decimal taxableEarningField;
        private decimal ascertainedTaxableEarningField;
        private bool ascertainedTaxableEarningSpecifiedField;
        private decimal taxAtSourceField;
        private string workplaceIDRefField;

        /// <summary>
        /// DeclarationCategory is the first child element, and it is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DeclarationCategoryType DeclarationCategory {
            get { return this.declarationCategoryField; }
            set { this.declarationCategoryField = value; this.RaisePropertyChanged("DeclarationCategory"); }
        }

        /// <summary>
        /// Residence holds its own mixed item list, as described on TaxAtSourceResidenceType.Items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TaxAtSourceResidenceType Residence {
            get { return this.residenceField; }
            set { this.residenceField = value; this.RaisePropertyChanged("Residence"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TaxAtSourceCategoryType TaxAtSourceCategory {
            get { return this.taxAtSourceCategoryField; }
            set { this.taxAtSourceCategoryField = value; this.RaisePropertyChanged("TaxAtSourceCategory"); }
        }

        /// <summary>
        /// TaxableEarning has no Specified partner, so it is always written, with 0 when never set,
        /// even where AscertainedTaxableEarning is the amount of interest.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal TaxableEarning {
            get { return this.taxableEarningField; }
            set { this.taxableEarningField = value; this.RaisePropertyChanged("TaxableEarning"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal AscertainedTaxableEarning {
            get { return this.ascertainedTaxableEarningField; }
            set { this.ascertainedTaxableEarningField = value; this.RaisePropertyChanged("AscertainedTaxableEarning"); }
        }

        /// <summary>
        /// XmlSerializer finds this flag through the naming pattern of member name plus Specified.
        /// On write, false suppresses the AscertainedTaxableEarning element whatever its value, so
        /// 1200.50 with the flag false writes nothing. On read the flag is set true when the
        /// element is present. Setting the amount alone does not set the flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AscertainedTaxableEarningSpecified {
            get { return this.ascertainedTaxableEarningSpecifiedField; }
            set { this.ascertainedTaxableEarningSpecifiedField = value; this.RaisePropertyChanged("AscertainedTaxableEarningSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal TaxAtSource {
            get { return this.taxAtSourceField; }
            set { this.taxAtSourceField = value; this.RaisePropertyChanged("TaxAtSource"); }
        }

        /// <summary>
        /// workplaceIDRef is written as an attribute named exactly workplaceIDRef, and a null value
        /// writes no attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string workplaceIDRef {
            get { return this.workplaceIDRefField; }
            set { this.workplaceIDRefField = value; this.RaisePropertyChanged("workplaceIDRef"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class DeclarationCategoryType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Entry and Withdrawal appear at most once each, while Mutation can repeat. The written
        /// order is Entry, then every Mutation, then Withdrawal.
        /// </summary>
        private DeclarationCategoryDetailEntryType entryField;
        private DeclarationCategoryDetailMutationType[] mutationField;
        private DeclarationCategoryDetailWithdrawalType withdrawalField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DeclarationCategoryDetailEntryType Entry {
            get { return this.entryField; }
            set { this.entryField = value; this.RaisePropertyChanged("Entry"); }
        }

        /// <summary>
        /// The singular element name Mutation is used for each array entry, with no wrapper
        /// element. Three mutations write three Mutation siblings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Mutation", Order=1)]
        public DeclarationCategoryDetailMutationType[] Mutation {
            get { return this.mutationField; }
            set { this.mutationField = value; this.RaisePropertyChanged("Mutation"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DeclarationCategoryDetailWithdrawalType Withdrawal {
            get { return this.withdrawalField; }
            set { this.withdrawalField = value; this.RaisePropertyChanged("Withdrawal"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TaxAtSourceResidenceType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Items mixes two element kinds in one array. String entries are written as
        /// KindOfResidence and int entries as MunicipalityID, in array order. For example, Items =
        /// { 42 } writes a single MunicipalityID element with the text 42. An entry of any other
        /// runtime type, such as a long, matches neither mapping.
        /// </summary>
        private object[] itemsField;

        /// <summary>
        /// Because both attributes share Order 0, KindOfResidence and MunicipalityID elements may
        /// interleave in any order on read, and each lands in Items in the order met.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KindOfResidence", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MunicipalityID", typeof(int), Order=0)]
        public object[] Items {
            get { return this.itemsField; }
            set { this.itemsField = value; this.RaisePropertyChanged("Items"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public enum ItemChoiceType1 {
        /// <summary>
        /// The member names match the element names used on TaxAtSourceCategoryType.Item exactly,
        /// which XmlChoiceIdentifier relies on to link each choice to its element.
        /// CategoryPredefined has the value 0, so a fresh TaxAtSourceCategoryType already names
        /// that choice.
        /// </summary>
        CategoryPredefined,
        TaxCode,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TaxAtSourceCategoryType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Item and itemElementNameField together describe one choice, so code that assigns Item
        /// should also assign ItemElementName.
        /// </summary>
        private object itemField;
        private ItemChoiceType1 itemElementNameField;

        /// <summary>
        /// XmlChoiceIdentifier ties Item to ItemElementName. On write, the serializer takes the
        /// element name from ItemElementName and checks it against Item's type. Item set to a
        /// string with ItemElementName set to TaxCode writes a TaxCode element. The same string
        /// left with the default CategoryPredefined fails, because that choice expects a
        /// CategoryPredefinedType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CategoryPredefined", typeof(CategoryPredefinedType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TaxCode", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; this.RaisePropertyChanged("Item"); }
        }

        /// <summary>
        /// XmlIgnore keeps the selector itself out of the XML. On read it is set from the element
        /// name found, so callers can branch on it instead of testing Item's type.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get { return this.itemElementNameField; }
            set { this.itemElementNameField = value; this.RaisePropertyChanged("ItemElementName"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TaxAtSourceCorrectionBaseType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Each of the three amounts has its own Specified flag, and TaxAtSourceCategory is omitted
        /// when null. An instance can therefore write any subset of these four elements, including
        /// none.
        /// </summary>
        private TaxAtSourceCategoryType taxAtSourceCategoryField;
        private decimal taxableEarningField;
        private bool taxableEarningSpecifiedField;
        private decimal ascertainedTaxableEarningField;
        private bool ascertainedTaxableEarningSpecifiedField;
        private decimal taxAtSourceField;
        private bool taxAtSourceSpecifiedField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TaxAtSourceCategoryType TaxAtSourceCategory {
            get { return this.taxAtSourceCategoryField; }
            set { this.taxAtSourceCategoryField = value; this.RaisePropertyChanged("TaxAtSourceCategory"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal TaxableEarning {
            get { return this.taxableEarningField; }
            set { this.taxableEarningField = value; this.RaisePropertyChanged("TaxableEarning"); }
        }

        /// <summary>
        /// While TaxableEarningSpecified is false, the TaxableEarning element is left out even if
        /// the amount is non-zero. Reading a document that contains the element sets this flag to
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxableEarningSpecified {
            get { return this.taxableEarningSpecifiedField; }
            set { this.taxableEarningSpecifiedField = value; this.RaisePropertyChanged("TaxableEarningSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal AscertainedTaxableEarning {
            get { return this.ascertainedTaxableEarningField; }
            set { this.ascertainedTaxableEarningField = value; this.RaisePropertyChanged("AscertainedTaxableEarning"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AscertainedTaxableEarningSpecified {
            get { return this.ascertainedTaxableEarningSpecifiedField; }
            set { this.ascertainedTaxableEarningSpecifiedField = value; this.RaisePropertyChanged("AscertainedTaxableEarningSpecified"); }
        }

        /// <summary>
        /// TaxAtSource is the last base element, at Order 3. Subclasses write their own elements
        /// after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal TaxAtSource {
            get { return this.taxAtSourceField; }
            set { this.taxAtSourceField = value; this.RaisePropertyChanged("TaxAtSource"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxAtSourceSpecified {
            get { return this.taxAtSourceSpecifiedField; }
            set { this.taxAtSourceSpecifiedField = value; this.RaisePropertyChanged("TaxAtSourceSpecified"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TaxAtSourceCorrectionOldType : TaxAtSourceCorrectionBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TaxAtSourceCorrectionNewType : TaxAtSourceCorrectionBaseType {
        /// <summary>
        /// DeclarationCategory restarts at Order 0 in this subclass. Base members are written
        /// first, so a New element lists the base elements that are present and then
        /// DeclarationCategory.
        /// </summary>
        private DeclarationCategoryType declarationCategoryField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DeclarationCategoryType DeclarationCategory {
            get { return this.declarationCategoryField; }
            set { this.declarationCategoryField = value; this.RaisePropertyChanged("DeclarationCategory"); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TaxAtSourceRecapitulationType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The eight amounts from ChurchTaxCumulative through ChargesLumpSumCumulative are
        /// optional, each with a Specified flag. TaxableEarningCumulative, TaxAtSourceCumulative,
        /// LastTax, GrantTaxAtSourceCode and WorkDaysCumulativeCH are value types without flags, so
        /// they are always written.
        /// </summary>
        private TimePeriodType periodField;
        private decimal taxableEarningCumulativeField;
        private decimal taxAtSourceCumulativeField;
        private decimal churchTaxCumulativeField;
        private bool churchTaxCumulativeSpecifiedField;
        private decimal terminationPayCumulativeField;
        private bool terminationPayCumulativeSpecifiedField;
        private decimal sporadicBenefitsCumulativeField;
        private bool sporadicBenefitsCumulativeSpecifiedField;
        private decimal ownershipRightCumulativeField;
        private bool ownershipRightCumulativeSpecifiedField;
        private decimal boardOfDirectorsRemunerationCumulativeField;
        private bool boardOfDirectorsRemunerationCumulativeSpecifiedField;
        private decimal familyIncomeCumulativeField;
        private bool familyIncomeCumulativeSpecifiedField;
        private decimal chargesEffectiveCumulativeField;
        private bool chargesEffectiveCumulativeSpecifiedField;
        private decimal chargesLumpSumCumulativeField;
        private bool chargesLumpSumCumulativeSpecifiedField;
        private decimal lastTaxField;
        private bool grantTaxAtSourceCodeField;
        private int workDaysCumulativeCHField;
        private string lastWorkplaceIDRefField;

        /// <summary>
        /// Period is a TimePeriodType reference, omitted when null. Its from and until elements are
        /// both always written when Period is present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimePeriodType Period {
            get { return this.periodField; }
            set { this.periodField = value; this.RaisePropertyChanged("Period"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal TaxableEarningCumulative {
            get { return this.taxableEarningCumulativeField; }
            set { this.taxableEarningCumulativeField = value; this.RaisePropertyChanged("TaxableEarningCumulative"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal TaxAtSourceCumulative {
            get { return this.taxAtSourceCumulativeField; }
            set { this.taxAtSourceCumulativeField = value; this.RaisePropertyChanged("TaxAtSourceCumulative"); }
        }

        /// <summary>
        /// ChurchTaxCumulative set to 85.40 with ChurchTaxCumulativeSpecified left false writes no
        /// ChurchTaxCumulative element. Setting the flag true writes it after TaxAtSourceCumulative
        /// and before any TerminationPayCumulative.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal ChurchTaxCumulative {
            get { return this.churchTaxCumulativeField; }
            set { this.churchTaxCumulativeField = value; this.RaisePropertyChanged("ChurchTaxCumulative"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChurchTaxCumulativeSpecified {
            get { return this.churchTaxCumulativeSpecifiedField; }
            set { this.churchTaxCumulativeSpecifiedField = value; this.RaisePropertyChanged("ChurchTaxCumulativeSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal TerminationPayCumulative {
            get { return this.terminationPayCumulativeField; }
            set { this.terminationPayCumulativeField = value; this.RaisePropertyChanged("TerminationPayCumulative"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TerminationPayCumulativeSpecified {
            get { return this.terminationPayCumulativeSpecifiedField; }
            set { this.terminationPayCumulativeSpecifiedField = value; this.RaisePropertyChanged("TerminationPayCumulativeSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal SporadicBenefitsCumulative {
            get { return this.sporadicBenefitsCumulativeField; }
            set { this.sporadicBenefitsCumulativeField = value; this.RaisePropertyChanged("SporadicBenefitsCumulative"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SporadicBenefitsCumulativeSpecified {
            get { return this.sporadicBenefitsCumulativeSpecifiedField; }
            set { this.sporadicBenefitsCumulativeSpecifiedField = value; this.RaisePropertyChanged("SporadicBenefitsCumulativeSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal OwnershipRightCumulative {
            get { return this.ownershipRightCumulativeField; }
            set { this.ownershipRightCumulativeField = value; this.RaisePropertyChanged("OwnershipRightCumulative"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnershipRightCumulativeSpecified {
            get { return this.ownershipRightCumulativeSpecifiedField; }
            set { this.ownershipRightCumulativeSpecifiedField = value; this.RaisePropertyChanged("OwnershipRightCumulativeSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal BoardOfDirectorsRemunerationCumulative {
            get { return this.boardOfDirectorsRemunerationCumulativeField; }
            set { this.boardOfDirectorsRemunerationCumulativeField = value; this.RaisePropertyChanged("BoardOfDirectorsRemunerationCumulative"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoardOfDirectorsRemunerationCumulativeSpecified {
            get { return this.boardOfDirectorsRemunerationCumulativeSpecifiedField; }
            set { this.boardOfDirectorsRemunerationCumulativeSpecifiedField = value; this.RaisePropertyChanged("BoardOfDirectorsRemunerationCumulativeSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal FamilyIncomeCumulative {
            get { return this.familyIncomeCumulativeField; }
            set { this.familyIncomeCumulativeField = value; this.RaisePropertyChanged("FamilyIncomeCumulative"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FamilyIncomeCumulativeSpecified {
            get { return this.familyIncomeCumulativeSpecifiedField; }
            set { this.familyIncomeCumulativeSpecifiedField = value; this.RaisePropertyChanged("FamilyIncomeCumulativeSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal ChargesEffectiveCumulative {
            get { return this.chargesEffectiveCumulativeField; }
            set { this.chargesEffectiveCumulativeField = value; this.RaisePropertyChanged("ChargesEffectiveCumulative"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChargesEffectiveCumulativeSpecified {
            get { return this.chargesEffectiveCumulativeSpecifiedField; }
            set { this.chargesEffectiveCumulativeSpecifiedField = value; this.RaisePropertyChanged("ChargesEffectiveCumulativeSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public decimal ChargesLumpSumCumulative {
            get { return this.chargesLumpSumCumulativeField; }
            set { this.chargesLumpSumCumulativeField = value; this.RaisePropertyChanged("ChargesLumpSumCumulative"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChargesLumpSumCumulativeSpecified {
            get { return this.chargesLumpSumCumulativeSpecifiedField; }
            set { this.chargesLumpSumCumulativeSpecifiedField = value; this.RaisePropertyChanged("ChargesLumpSumCumulativeSpecified"); }
        }

        /// <summary>
        /// LastTax has no flag, so it is always written, with 0 when never set, after whichever
        /// optional amounts are present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal LastTax {
            get { return this.lastTaxField; }
            set { this.lastTaxField = value; this.RaisePropertyChanged("LastTax"); }
        }

        /// <summary>
        /// A bool is written as the text true or false in lower case. With no flag it is always
        /// written, as false by default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool GrantTaxAtSourceCode {
            get { return this.grantTaxAtSourceCodeField; }
            set { this.grantTaxAtSourceCodeField = value; this.RaisePropertyChanged("GrantTaxAtSourceCode"); }
        }

        /// <summary>
        /// An int is written without grouping or decimal places, so 220 becomes the text 220. The
        /// default is 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int WorkDaysCumulativeCH {
            get { return this.workDaysCumulativeCHField; }
            set { this.workDaysCumulativeCHField = value; this.RaisePropertyChanged("WorkDaysCumulativeCH"); }
        }

        /// <summary>
        /// lastWorkplaceIDRef is written as an attribute of the recapitulation element, and a null
        /// value writes no attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lastWorkplaceIDRef {
            get { return this.lastWorkplaceIDRefField; }
            set { this.lastWorkplaceIDRefField = value; this.RaisePropertyChanged("lastWorkplaceIDRef"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TaxAtSourceHistoryType : object, System.ComponentModel.INotifyPropertyChanged {
        private TimePeriodType periodField;
        private TaxAtSourceCategoryType taxAtSourceCategoryField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimePeriodType Period {
            get { return this.periodField; }
            set { this.periodField = value; this.RaisePropertyChanged("Period"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TaxAtSourceCategoryType TaxAtSourceCategory {
            get { return this.taxAtSourceCategoryField; }
            set { this.taxAtSourceCategoryField = value; this.RaisePropertyChanged("TaxAtSourceCategory"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public partial class TaxAtSourceSalaryType {
        /// <summary>
        /// History and Recapitulation are flat repeated elements at Order 7 and 8. In the written
        /// TaxAtSourceSalary element they follow every member with a lower Order, and each list
        /// keeps its array order.
        /// </summary>
        private TaxAtSourceHistoryType[] historyField;
        private TaxAtSourceRecapitulationType[] recapitulationField;

        [System.Xml.Serialization.XmlElementAttribute("History", Order=7)]
        public TaxAtSourceHistoryType[] History {
            get { return this.historyField; }
            set { this.historyField = value; this.RaisePropertyChanged("History"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("Recapitulation", Order=8)]
        public TaxAtSourceRecapitulationType[] Recapitulation {
            get { return this.recapitulationField; }
            set { this.recapitulationField = value; this.RaisePropertyChanged("Recapitulation"); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class TaxAtSourceCorrectionType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Month is a string marked gYearMonth and is written as given. The caller supplies
        /// year-and-month text in the form the schema expects.
        /// </summary>
        private string monthField;
        private TaxAtSourceCorrectionBaseType itemField;
        private TaxAtSourceCorrectionNewType newField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="gYearMonth", Order=0)]
        public string Month {
            get { return this.monthField; }
            set { this.monthField = value; this.RaisePropertyChanged("Month"); }
        }

        /// <summary>
        /// Item is declared as the base correction type, but only TaxAtSourceCorrectionOldType is
        /// mapped, under the element name Old. The serializer has no element name for other runtime
        /// types in this member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Old", typeof(TaxAtSourceCorrectionOldType), Order=1)]
        public TaxAtSourceCorrectionBaseType Item {
            get { return this.itemField; }
            set { this.itemField = value; this.RaisePropertyChanged("Item"); }
        }

        /// <summary>
        /// New is a separate typed member at Order 2, so a correction with every part set writes
        /// Month, then Old, then New.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TaxAtSourceCorrectionNewType New {
            get { return this.newField; }
            set { this.newField = value; this.RaisePropertyChanged("New"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class CorrectionConfirmedType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Month is always written when not null, while TaxableEarning and TaxAtSource each appear
        /// only when their Specified flag is true.
        /// </summary>
        private string monthField;
        private decimal taxableEarningField;
        private bool taxableEarningSpecifiedField;
        private decimal taxAtSourceField;
        private bool taxAtSourceSpecifiedField;

        /// <summary>
        /// The gYearMonth mark does not convert the string. Whatever text is assigned is what the
        /// element contains.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYearMonth", Order=0)]
        public string Month {
            get { return this.monthField; }
            set { this.monthField = value; this.RaisePropertyChanged("Month"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal TaxableEarning {
            get { return this.taxableEarningField; }
            set { this.taxableEarningField = value; this.RaisePropertyChanged("TaxableEarning"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxableEarningSpecified {
            get { return this.taxableEarningSpecifiedField; }
            set { this.taxableEarningSpecifiedField = value; this.RaisePropertyChanged("TaxableEarningSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal TaxAtSource {
            get { return this.taxAtSourceField; }
            set { this.taxAtSourceField = value; this.RaisePropertyChanged("TaxAtSource"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxAtSourceSpecified {
            get { return this.taxAtSourceSpecifiedField; }
            set { this.taxAtSourceSpecifiedField = value; this.RaisePropertyChanged("TaxAtSourceSpecified"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class AdditionalParticularsType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Denomination, Employment, OtherActivities and Concubinage are enums paired with
        /// Specified flags, so each is omitted unless its flag is set. Annuity is a bool without a
        /// flag and is always written, as false by default.
        /// </summary>
        private DenominationType denominationField;
        private bool denominationSpecifiedField;
        private bool annuityField;
        private EmploymentType employmentField;
        private bool employmentSpecifiedField;
        private OtherActivitiesType otherActivitiesField;
        private bool otherActivitiesSpecifiedField;
        private ConcubinageType concubinageField;
        private bool concubinageSpecifiedField;
        private MarriagePartnerType marriagePartnerField;
        private ChildType[] childrenField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DenominationType Denomination {
            get { return this.denominationField; }
            set { this.denominationField = value; this.RaisePropertyChanged("Denomination"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DenominationSpecified {
            get { return this.denominationSpecifiedField; }
            set { this.denominationSpecifiedField = value; this.RaisePropertyChanged("DenominationSpecified"); }
        }

        /// <summary>
        /// Annuity sits at Order 1 between the optional Denomination and Employment, so it appears
        /// in every written instance even when all four enum flags are false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Annuity {
            get { return this.annuityField; }
            set { this.annuityField = value; this.RaisePropertyChanged("Annuity"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EmploymentType Employment {
            get { return this.employmentField; }
            set { this.employmentField = value; this.RaisePropertyChanged("Employment"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmploymentSpecified {
            get { return this.employmentSpecifiedField; }
            set { this.employmentSpecifiedField = value; this.RaisePropertyChanged("EmploymentSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OtherActivitiesType OtherActivities {
            get { return this.otherActivitiesField; }
            set { this.otherActivitiesField = value; this.RaisePropertyChanged("OtherActivities"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherActivitiesSpecified {
            get { return this.otherActivitiesSpecifiedField; }
            set { this.otherActivitiesSpecifiedField = value; this.RaisePropertyChanged("OtherActivitiesSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ConcubinageType Concubinage {
            get { return this.concubinageField; }
            set { this.concubinageField = value; this.RaisePropertyChanged("Concubinage"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConcubinageSpecified {
            get { return this.concubinageSpecifiedField; }
            set { this.concubinageSpecifiedField = value; this.RaisePropertyChanged("ConcubinageSpecified"); }
        }

        /// <summary>
        /// MarriagePartner is omitted when null. When present, its DateOfBirth element is always
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MarriagePartnerType MarriagePartner {
            get { return this.marriagePartnerField; }
            set { this.marriagePartnerField = value; this.RaisePropertyChanged("MarriagePartner"); }
        }

        /// <summary>
        /// Each ChildType entry is written as a separate Child element directly inside the parent,
        /// with no wrapper. A null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Child", Order=6)]
        public ChildType[] Children {
            get { return this.childrenField; }
            set { this.childrenField = value; this.RaisePropertyChanged("Children"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public enum EmploymentType {
        /// <summary>
        /// full is declared first and so has the value 0. An EmploymentType field that was never
        /// set holds full, which matters only when its Specified flag is true.
        /// </summary>
        full,
        part,
        none,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public enum OtherActivitiesType {
        /// <summary>
        /// yes has the value 0, so an unset value reads as yes. Its paired flag on
        /// AdditionalParticularsType decides whether it is written at all.
        /// </summary>
        yes,
        no,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public enum ConcubinageType {
        /// <summary>
        /// Same two members as OtherActivitiesType, but a separate enum type, so a value of one
        /// cannot be assigned to the other without a cast.
        /// </summary>
        yes,
        no,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class MarriagePartnerType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Four scalar members are followed by two optional references. SeparateAddress and Payment
        /// are omitted when null, while DateOfBirth has no flag and is always written.
        /// </summary>
        private string lastnameField;
        private string firstnameField;
        private string socialInsuranceIdentificationField;
        private System.DateTime dateOfBirthField;
        private AddressType separateAddressField;
        private PartnerPaymentType paymentField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Lastname {
            get { return this.lastnameField; }
            set { this.lastnameField = value; this.RaisePropertyChanged("Lastname"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Firstname {
            get { return this.firstnameField; }
            set { this.firstnameField = value; this.RaisePropertyChanged("Firstname"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SocialInsuranceIdentification {
            get { return this.socialInsuranceIdentificationField; }
            set { this.socialInsuranceIdentificationField = value; this.RaisePropertyChanged("SocialInsuranceIdentification"); }
        }

        /// <summary>
        /// Because DateOfBirth has no Specified flag here, an instance that never set it writes
        /// DateTime.MinValue's date. ChildType, by contrast, can omit its DateOfBirth.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime DateOfBirth {
            get { return this.dateOfBirthField; }
            set { this.dateOfBirthField = value; this.RaisePropertyChanged("DateOfBirth"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AddressType SeparateAddress {
            get { return this.separateAddressField; }
            set { this.separateAddressField = value; this.RaisePropertyChanged("SeparateAddress"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PartnerPaymentType Payment {
            get { return this.paymentField; }
            set { this.paymentField = value; this.RaisePropertyChanged("Payment"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class AddressType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Five strings at Order 0 to 4, each omitted when null.
        /// </summary>
        private string complementaryLineField;
        private string streetField;
        private string zIPCodeField;
        private string cityField;
        private string countryField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ComplementaryLine {
            get { return this.complementaryLineField; }
            set { this.complementaryLineField = value; this.RaisePropertyChanged("ComplementaryLine"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Street {
            get { return this.streetField; }
            set { this.streetField = value; this.RaisePropertyChanged("Street"); }
        }

        /// <summary>
        /// The element is named ZIP-Code with a hyphen, while the property drops it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ZIP-Code", Order=2)]
        public string ZIPCode {
            get { return this.zIPCodeField; }
            set { this.zIPCodeField = value; this.RaisePropertyChanged("ZIPCode"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string City {
            get { return this.cityField; }
            set { this.cityField = value; this.RaisePropertyChanged("City"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Country {
            get { return this.countryField; }
            set { this.countryField = value; this.RaisePropertyChanged("Country"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public enum ItemChoiceType {
        /// <summary>
        /// The member names match the three element names on PartnerPaymentType.Item. Compensatory
        /// is 0, so a fresh PartnerPaymentType already names the Compensatory choice.
        /// </summary>
        Compensatory,
        NoIncome,
        Work,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class PartnerPaymentType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Compensatory and Work both map to WorkOrCompensatoryType, so Item's runtime type cannot
        /// choose between them and ItemElementName decides. The same WorkOrCompensatoryType object
        /// is written as Work when ItemElementName is Work and as Compensatory when it is
        /// Compensatory. NoIncome takes an EmptyType1 and writes an empty element.
        /// </summary>
        private object itemField;
        private ItemChoiceType itemElementNameField;

        /// <summary>
        /// All three alternatives share Order 0, so exactly one of Compensatory, NoIncome or Work
        /// occupies the position, and null writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Compensatory", typeof(WorkOrCompensatoryType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NoIncome", typeof(EmptyType1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Work", typeof(WorkOrCompensatoryType), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; this.RaisePropertyChanged("Item"); }
        }

        /// <summary>
        /// On read this is set from the element found, which is the only way to tell a Work payment
        /// from a Compensatory one after deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get { return this.itemElementNameField; }
            set { this.itemElementNameField = value; this.RaisePropertyChanged("ItemElementName"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EmptyType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class EmptyType1 : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Same empty shape as EmptyType, but mapped to the SalaryDeclaration namespace. TypeName
        /// EmptyType reuses the schema name, so the namespace keeps the two XML types apart while
        /// the C# names have to differ.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class WorkOrCompensatoryType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Employment and End are optional through their flags, Workplace is omitted when null, and
        /// Start has no flag and is always written.
        /// </summary>
        private EmploymentType employmentField;
        private bool employmentSpecifiedField;
        private string workplaceField;
        private System.DateTime startField;
        private System.DateTime endField;
        private bool endSpecifiedField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EmploymentType Employment {
            get { return this.employmentField; }
            set { this.employmentField = value; this.RaisePropertyChanged("Employment"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmploymentSpecified {
            get { return this.employmentSpecifiedField; }
            set { this.employmentSpecifiedField = value; this.RaisePropertyChanged("EmploymentSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Workplace {
            get { return this.workplaceField; }
            set { this.workplaceField = value; this.RaisePropertyChanged("Workplace"); }
        }

        /// <summary>
        /// Start is always written in date-only form, as DateTime.MinValue's date if never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime Start {
            get { return this.startField; }
            set { this.startField = value; this.RaisePropertyChanged("Start"); }
        }

        /// <summary>
        /// End appears only when EndSpecified is true. A set End with the flag still false is
        /// dropped on write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime End {
            get { return this.endField; }
            set { this.endField = value; this.RaisePropertyChanged("End"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndSpecified {
            get { return this.endSpecifiedField; }
            set { this.endSpecifiedField = value; this.RaisePropertyChanged("EndSpecified"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class ChildType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Unlike MarriagePartnerType, DateOfBirth here has a Specified flag and can be omitted.
        /// Start is always written and End is optional.
        /// </summary>
        private string lastnameField;
        private string firstnameField;
        private System.DateTime dateOfBirthField;
        private bool dateOfBirthSpecifiedField;
        private System.DateTime startField;
        private System.DateTime endField;
        private bool endSpecifiedField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Lastname {
            get { return this.lastnameField; }
            set { this.lastnameField = value; this.RaisePropertyChanged("Lastname"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Firstname {
            get { return this.firstnameField; }
            set { this.firstnameField = value; this.RaisePropertyChanged("Firstname"); }
        }

        /// <summary>
        /// Writing DateOfBirth requires DateOfBirthSpecified to be true. On read, the flag becomes
        /// true only if the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime DateOfBirth {
            get { return this.dateOfBirthField; }
            set { this.dateOfBirthField = value; this.RaisePropertyChanged("DateOfBirth"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified {
            get { return this.dateOfBirthSpecifiedField; }
            set { this.dateOfBirthSpecifiedField = value; this.RaisePropertyChanged("DateOfBirthSpecified"); }
        }

        /// <summary>
        /// Start has no flag, so every written Child has a Start element, even when it was never
        /// set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime Start {
            get { return this.startField; }
            set { this.startField = value; this.RaisePropertyChanged("Start"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime End {
            get { return this.endField; }
            set { this.endField = value; this.RaisePropertyChanged("End"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndSpecified {
            get { return this.endSpecifiedField; }
            set { this.endSpecifiedField = value; this.RaisePropertyChanged("EndSpecified"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event receives the C# property name, so EndSpecified and End raise two separate
        /// notifications when both are set.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class StatisticAdditionalParticularsType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Has no typed members, unlike AdditionalParticularsType, so none of that class's enum and
        /// Specified handling applies here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class MonthlyValuesType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Each child element read becomes its own XmlElement in Any with its whole subtree, so
        /// nested values stay under their parent node and are not flattened.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class AnnualValuesType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// AnyAttr collects only the attributes of this element itself. Attributes on nested
        /// children stay on those children inside Any.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public partial class KindOfWagePaymentType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Any is null on a new instance, so code reading it has to treat null as having no child
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
