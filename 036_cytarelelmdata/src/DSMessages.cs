/*
 * Maps the distributor's XML replies onto classes for XmlSerializer. JobStateType holds one array
 * of WorkingStateType per domain element. Each state carries one ERROR, OK or PENDING child in
 * Item and records that child's element name in ItemElementName. The OK and ERROR payloads lead on
 * to response codes, notification lists, credentials and completion links. Every field-backed
 * property raises PropertyChanged after it stores its value, including the values XmlSerializer
 * assigns while reading. The customer-identification classes only place inherited types in this
 * namespace.
 */
namespace Brirelio.DSMessages {
    using System.Xml.Serialization;

    // Status and result messages of sd/20200220 as the distributor returns them (job states, notifications,
    // completion and result credentials, domain results). Only the members that the code uses. A type without such
    // members keeps the elements and attributes it reads (Any, AnyAttr).

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class ControlsType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// A missing ProcessByDistributor element leaves this false, the default of bool, so an
        /// absent element and an explicit false read the same.
        /// </summary>
        private bool processByDistributorField;

        /// <summary>
        /// Order=0 makes the element sequence explicit; once one member of a class sets Order,
        /// XmlSerializer requires it on every serialized element member of that class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ProcessByDistributor {
            get { return this.processByDistributorField; }
            // The value is stored before the event fires, so a handler that reads
            // ProcessByDistributor sees the new value; the event fires even when the value is
            // unchanged.
            set { this.processByDistributorField = value; this.RaisePropertyChanged("ProcessByDistributor"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler list is copied to a local first, so a handler detached by another thread
        /// between the null test and the call cannot cause a NullReferenceException; with no
        /// subscriber nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // PropertyChangedEventArgs carries only the name, so handlers read the new value from
            // the sender.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class ControlsMultiType : ControlsType {
        /// <summary>
        /// institutionIDRef maps to an XML attribute of the element, not a child element, and a
        /// null value leaves the attribute out when writing; the inherited ProcessByDistributor
        /// element remains the first child.
        /// </summary>
        private string institutionIDRefField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string institutionIDRef {
            get { return this.institutionIDRefField; }
            // The setter calls the protected RaisePropertyChanged inherited from ControlsType, so
            // subscribers attach to the base class's event.
            set { this.institutionIDRefField = value; this.RaisePropertyChanged("institutionIDRef"); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AHV-AVS-CustomerIdentificationConsumerType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class AHVAVSCustomerIdentificationConsumerType : cytarel.elm.data.AHVAVSCustomerIdentificationConsumerType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FAK-CAF-CustomerIdentificationConsumerType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class FAKCAFCustomerIdentificationConsumerType : cytarel.elm.data.FAKCAFCustomerIdentificationConsumerType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class BaseCustomerIdentificationMultiConsumerType : cytarel.elm.data.BaseCustomerIdentificationMultiConsumerType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class TaxAtSourceCustomerIdentificationConsumerType : cytarel.elm.data.TaxAtSourceCustomerIdentificationBaseType {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class NotificationType1 : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// DescriptionCode and Description are plain strings that are neither parsed nor checked; a
        /// missing element leaves null.
        /// </summary>
        private string descriptionCodeField;
        private string descriptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DescriptionCode {
            get { return this.descriptionCodeField; }
            set { this.descriptionCodeField = value; this.RaisePropertyChanged("DescriptionCode"); }
        }

        /// <summary>
        /// Order=1 places Description after DescriptionCode when written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Description {
            get { return this.descriptionField; }
            set { this.descriptionField = value; this.RaisePropertyChanged("Description"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event receives the C# property names, which for this type match the element names.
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
    public partial class PlausibleNotificationsType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Warning and Info are wrapped lists: a Warning element with two Notification children
        /// becomes an array of length 2, and a missing Warning element leaves the field null.
        /// Because IsNullable=false, a null entry is skipped on write instead of being written with
        /// xsi:nil.
        /// </summary>
        private NotificationType1[] warningField;
        private NotificationType1[] infoField;
        /// <summary>
        /// JobState comes after both lists and carries the per-domain states.
        /// </summary>
        private JobStateType jobStateField;

        /// <summary>
        /// XmlArrayItem names each entry Notification, so an element with another name inside the
        /// wrapper does not go into the array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Notification", IsNullable=false)]
        public NotificationType1[] Warning {
            get { return this.warningField; }
            set { this.warningField = value; this.RaisePropertyChanged("Warning"); }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Notification", IsNullable=false)]
        public NotificationType1[] Info {
            get { return this.infoField; }
            set { this.infoField = value; this.RaisePropertyChanged("Info"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public JobStateType JobState {
            // A null JobState means the element carried no job states.
            get { return this.jobStateField; }
            set { this.jobStateField = value; this.RaisePropertyChanged("JobState"); }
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
    public partial class JobStateType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Unlike the wrapped lists elsewhere, these arrays use XmlElement, so repeated sibling
        /// elements fill them directly: two AHV-AVS elements in a row give AHVAVS.Length == 2, and
        /// a domain with no element leaves its array null.
        /// </summary>
        private WorkingStateType[] aHVAVSField;
        private WorkingStateType[] fAKCAFField;
        private WorkingStateType[] uVGLAAField;
        private WorkingStateType[] uVGZLAACField;
        private WorkingStateType[] kTGAMCField;
        /// <summary>
        /// Tax is the only domain typed TaxWorkingStateType, whose OK branch and canton attribute
        /// differ from WorkingStateType.
        /// </summary>
        private TaxWorkingStateType[] taxField;
        /// <summary>
        /// Statistic holds a single state, not an array like the other domains.
        /// </summary>
        private WorkingStateType statisticField;
        private WorkingStateType[] taxAtSourceField;

        /// <summary>
        /// The explicit name maps the hyphenated element AHV-AVS onto a valid identifier, and the
        /// other hyphenated domains use the same device; Order values 0 to 7 fix the sequence in
        /// which the domains are written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AHV-AVS", Order=0)]
        public WorkingStateType[] AHVAVS {
            get { return this.aHVAVSField; }
            // The event receives "AHVAVS", the property name, not the element name AHV-AVS, so
            // bindings and handlers must compare against the property name.
            set { this.aHVAVSField = value; this.RaisePropertyChanged("AHVAVS"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF", Order=1)]
        public WorkingStateType[] FAKCAF {
            get { return this.fAKCAFField; }
            set { this.fAKCAFField = value; this.RaisePropertyChanged("FAKCAF"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("UVG-LAA", Order=2)]
        public WorkingStateType[] UVGLAA {
            // Order=2 places UVG-LAA after FAK-CAF.
            get { return this.uVGLAAField; }
            set { this.uVGLAAField = value; this.RaisePropertyChanged("UVGLAA"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("UVGZ-LAAC", Order=3)]
        public WorkingStateType[] UVGZLAAC {
            get { return this.uVGZLAACField; }
            set { this.uVGZLAACField = value; this.RaisePropertyChanged("UVGZLAAC"); }
        }

        [System.Xml.Serialization.XmlElementAttribute("KTG-AMC", Order=4)]
        public WorkingStateType[] KTGAMC {
            get { return this.kTGAMCField; }
            set { this.kTGAMCField = value; this.RaisePropertyChanged("KTGAMC"); }
        }

        /// <summary>
        /// Tax has an explicit name equal to its property name, so renaming the property would
        /// leave the XML unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Tax", Order=5)]
        public TaxWorkingStateType[] Tax {
            get { return this.taxField; }
            set { this.taxField = value; this.RaisePropertyChanged("Tax"); }
        }

        /// <summary>
        /// Without an explicit name the element is named after the property, so renaming Statistic
        /// would also rename the XML element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public WorkingStateType Statistic {
            get { return this.statisticField; }
            set { this.statisticField = value; this.RaisePropertyChanged("Statistic"); }
        }

        /// <summary>
        /// TaxAtSource comes last, after Statistic, and uses the plain WorkingStateType rather than
        /// the tax variant.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TaxAtSource", Order=7)]
        public WorkingStateType[] TaxAtSource {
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
    public enum ItemChoiceType2 {
        /// <summary>
        /// The member names must equal the element names ERROR, PENDING and OK, because the choice
        /// identifier matches by name; ERROR is 0, PENDING 1 and OK 2, so a fresh WorkingStateType
        /// reports ERROR until ItemElementName is set.
        /// </summary>
        ERROR,
        PENDING,
        OK,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public enum ItemChoiceType3 {
        /// <summary>
        /// Same names and values as ItemChoiceType2 but a distinct type, used only by
        /// TaxWorkingStateType; converting between the two needs an explicit cast.
        /// </summary>
        ERROR,
        PENDING,
        OK,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class WorkingStateType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Item holds an ErrorResponseType, a SuccessResponseType or an EmptyType, and
        /// ItemElementName tells which element it came from.
        /// </summary>
        private object itemField;
        private ItemChoiceType2 itemElementNameField;

        /// <summary>
        /// On read, the element name picks the type: an OK child yields a SuccessResponseType in
        /// Item with ItemElementName OK, and a PENDING child yields an EmptyType. On write,
        /// ItemElementName picks the element name and must match the type of Item, or serialization
        /// fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ERROR", typeof(ErrorResponseType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OK", typeof(SuccessResponseType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PENDING", typeof(cytarel.elm.data.EmptyType), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; this.RaisePropertyChanged("Item"); }
        }

        /// <summary>
        /// XmlIgnore keeps the identifier out of the XML; it is tied to Item only through the
        /// XmlChoiceIdentifier argument, so renaming this property means changing that argument
        /// too.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName {
            // Reading code can switch on this value before casting Item: OK means a
            // SuccessResponseType, ERROR an ErrorResponseType and PENDING an EmptyType.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class TaxWorkingStateType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// This tax state differs from WorkingStateType only in its OK branch, in its own choice
        /// enum and in the canton attribute.
        /// </summary>
        private object itemField;
        private ItemChoiceType3 itemElementNameField;
        private cytarel.elm.data.CantonAddressType cantonField;

        /// <summary>
        /// An OK child becomes a TaxStateSuccessType here, not a SuccessResponseType, so code that
        /// casts Item has to tell the two state types apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ERROR", typeof(ErrorResponseType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OK", typeof(TaxStateSuccessType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PENDING", typeof(cytarel.elm.data.EmptyType), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; this.RaisePropertyChanged("Item"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName {
            // For a tax state, OK here means Item is a TaxStateSuccessType.
            get { return this.itemElementNameField; }
            set { this.itemElementNameField = value; this.RaisePropertyChanged("ItemElementName"); }
        }

        /// <summary>
        /// canton is written as an attribute on the tax state element, so its type must be one that
        /// XmlSerializer can turn into attribute text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public cytarel.elm.data.CantonAddressType canton {
            get { return this.cantonField; }
            set { this.cantonField = value; this.RaisePropertyChanged("canton"); }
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
    public enum FaultCodeType {
        /// <summary>
        /// The XML text 99 cannot be an identifier, so XmlEnum maps it onto _99, and any text other
        /// than 99 or NOT_valid makes deserialization throw; _99 is 0, so an unset Code reads as
        /// _99.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        _99,
        [System.Xml.Serialization.XmlEnumAttribute("NOT_valid")]
        NOT_valid,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FaultStateType1", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class FaultStateType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The class name differs from its XML type name FaultStateType1; only the type name used
        /// inside XML, such as an xsi:type value, follows that attribute.
        /// </summary>
        private FaultCodeType codeField;
        private NotificationType1[] errorField;
        private NotificationType1[] warningField;
        private NotificationType1[] infoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FaultCodeType Code {
            // An unset Code is written as 99, the text of _99.
            get { return this.codeField; }
            set { this.codeField = value; this.RaisePropertyChanged("Code"); }
        }

        /// <summary>
        /// Error, Warning and Info are wrapped lists of Notification elements, written in that
        /// order, and each stays null when its wrapper element is missing.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Notification", IsNullable=false)]
        public NotificationType1[] Error {
            get { return this.errorField; }
            set { this.errorField = value; this.RaisePropertyChanged("Error"); }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Notification", IsNullable=false)]
        public NotificationType1[] Warning {
            get { return this.warningField; }
            set { this.warningField = value; this.RaisePropertyChanged("Warning"); }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Notification", IsNullable=false)]
        public NotificationType1[] Info {
            get { return this.infoField; }
            set { this.infoField = value; this.RaisePropertyChanged("Info"); }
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FaultInformationType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class SalaryDeclarationFaultType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The class is named SalaryDeclarationFaultType but maps to the XML type
        /// FaultInformationType; it only wraps FaultState.
        /// </summary>
        private FaultStateType faultStateField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FaultStateType FaultState {
            get { return this.faultStateField; }
            // FaultState is the single child, and a missing element leaves it null.
            set { this.faultStateField = value; this.RaisePropertyChanged("FaultState"); }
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ErrorResponseType1", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class ErrorResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// An error is read by following FaultInformation.FaultState: for an ERROR item,
        /// ((ErrorResponseType)Item).FaultInformation.FaultState.Error[0].Description gives the
        /// first error text, and any step along that path can be null.
        /// </summary>
        private SalaryDeclarationFaultType faultInformationField;
        private string endUserInformationField;
        private string detailInformationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SalaryDeclarationFaultType FaultInformation {
            get { return this.faultInformationField; }
            set { this.faultInformationField = value; this.RaisePropertyChanged("FaultInformation"); }
        }

        /// <summary>
        /// EndUserInformation and DetailInformation are free text after FaultInformation; both stay
        /// null when their elements are absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string EndUserInformation {
            get { return this.endUserInformationField; }
            set { this.endUserInformationField = value; this.RaisePropertyChanged("EndUserInformation"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DetailInformation {
            get { return this.detailInformationField; }
            set { this.detailInformationField = value; this.RaisePropertyChanged("DetailInformation"); }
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
    public partial class ResponseStateType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Code is a string here, unlike the enum in FaultStateType, so any code text is read
        /// without an error.
        /// </summary>
        private string codeField;
        private NotificationType1[] warningField;
        private NotificationType1[] infoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Code {
            // Code is written before the two notification lists.
            get { return this.codeField; }
            set { this.codeField = value; this.RaisePropertyChanged("Code"); }
        }

        /// <summary>
        /// Warning and Info mirror the lists of the fault state, without an Error list.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Notification", IsNullable=false)]
        public NotificationType1[] Warning {
            get { return this.warningField; }
            set { this.warningField = value; this.RaisePropertyChanged("Warning"); }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Notification", IsNullable=false)]
        public NotificationType1[] Info {
            get { return this.infoField; }
            set { this.infoField = value; this.RaisePropertyChanged("Info"); }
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
    public partial class CredentialsType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Key comes before Password, and both are kept and written as plain element text.
        /// </summary>
        private string keyField;
        private string passwordField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Key {
            get { return this.keyField; }
            set { this.keyField = value; this.RaisePropertyChanged("Key"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password {
            get { return this.passwordField; }
            set { this.passwordField = value; this.RaisePropertyChanged("Password"); }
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
    public partial class CompletionType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Url is kept as text and is not checked as a URI.
        /// </summary>
        private string urlField;
        private System.DateTime expiryDateField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Url {
            get { return this.urlField; }
            set { this.urlField = value; this.RaisePropertyChanged("Url"); }
        }

        /// <summary>
        /// ExpiryDate is an xs:dateTime element, and a missing element leaves DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ExpiryDate {
            // Because DateTime is a value type, ExpiryDate is never null; compare it with
            // DateTime.MinValue to detect a missing date.
            get { return this.expiryDateField; }
            set { this.expiryDateField = value; this.RaisePropertyChanged("ExpiryDate"); }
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
    public partial class ResultType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Credentials is the only member, and CompletionAndResultType adds Completion to it.
        /// </summary>
        private CredentialsType credentialsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CredentialsType Credentials {
            // A null Credentials means the result element had no Credentials child.
            get { return this.credentialsField; }
            set { this.credentialsField = value; this.RaisePropertyChanged("Credentials"); }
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
    public partial class CompletionAndResultType : ResultType {
        /// <summary>
        /// Base members are written before derived ones, so Credentials comes before Completion
        /// even though both use Order=0.
        /// </summary>
        private CompletionType completionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CompletionType Completion {
            get { return this.completionField; }
            // The setter uses the RaisePropertyChanged inherited from ResultType, so both
            // properties report through one event.
            set { this.completionField = value; this.RaisePropertyChanged("Completion"); }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class SuccessResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// A success state can carry ResponseState, CompletionAndResult and Result, and credentials
        /// sit either in CompletionAndResult.Credentials, next to a Completion link, or in
        /// Result.Credentials. For example, JobState.AHVAVS[0] with ItemElementName OK leads
        /// through Item, cast to SuccessResponseType, to CompletionAndResult.Completion.Url.
        /// </summary>
        private ResponseStateType responseStateField;
        private CompletionAndResultType completionAndResultField;
        private ResultType resultField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResponseStateType ResponseState {
            // ResponseState carries a string Code and optional warning and info lists.
            get { return this.responseStateField; }
            set { this.responseStateField = value; this.RaisePropertyChanged("ResponseState"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CompletionAndResultType CompletionAndResult {
            get { return this.completionAndResultField; }
            set { this.completionAndResultField = value; this.RaisePropertyChanged("CompletionAndResult"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ResultType Result {
            // Result comes last; a reply may fill CompletionAndResult, Result or neither, so each
            // needs a null test.
            get { return this.resultField; }
            set { this.resultField = value; this.RaisePropertyChanged("Result"); }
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
    public partial class TaxQuittanceType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Any keeps every child element as an XmlElement in document order; no content is typed,
        /// so readers walk the nodes, for example through Any[0].LocalName.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }

        /// <summary>
        /// AnyAttr collects the attributes of the element that no other member maps.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
    public partial class TaxStateSuccessType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// A tax success carries the response state and, in ProcessFinished, the raw quittance
        /// content.
        /// </summary>
        private ResponseStateType responseStateField;
        private TaxQuittanceType processFinishedField;

        /// <summary>
        /// ResponseState is the same ResponseStateType as in SuccessResponseType, so code that
        /// reads codes and notifications can serve both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResponseStateType ResponseState {
            get { return this.responseStateField; }
            set { this.responseStateField = value; this.RaisePropertyChanged("ResponseState"); }
        }

        /// <summary>
        /// ProcessFinished is typed TaxQuittanceType, so its content arrives only as XmlElement and
        /// XmlAttribute nodes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TaxQuittanceType ProcessFinished {
            get { return this.processFinishedField; }
            set { this.processFinishedField = value; this.RaisePropertyChanged("ProcessFinished"); }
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
    public partial class AHVAVSSalaryResultType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Any and AnyAttr are auto-properties, so assigning them raises no PropertyChanged even
        /// though the event exists.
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
    public partial class FAKCAFSalaryResultType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// As with the AHV-AVS result, child elements stay untyped XmlElement nodes, and when
        /// written back they keep their names and namespaces.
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
    public partial class UVGLAASalaryResultType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// No other member maps an element here, so every child element lands in Any.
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
    public partial class UVGZLAACSalaryResultType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Nodes in Any belong to the XmlDocument that XmlSerializer creates while reading, so
        /// putting them into another document needs ImportNode.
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
    public partial class KTGAMCSalaryResultType : object, System.ComponentModel.INotifyPropertyChanged {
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
    public partial class StatisticSalaryResultType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Values are read with XmlElement members such as SelectSingleNode or GetElementsByTagName
        /// on the nodes in Any.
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
    public partial class TaxAtSourceSalaryResultType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Any[i].InnerText gives an element's text with the text of all its descendants joined
        /// together.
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
