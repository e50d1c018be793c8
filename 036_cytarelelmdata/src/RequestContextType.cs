namespace cytarel.elm.data
{
	using System.Xml.Serialization;

	/// <remarks />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
	[System.Xml.Serialization.XmlRootAttribute("RequestContext", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", IsNullable = false)]
	public class RequestContextType : object, System.ComponentModel.INotifyPropertyChanged
	{
		#region Xml-Serialisierung / Deserialisierung
		[XmlNamespaceDeclarations]
		public XmlSerializerNamespaces SerializerNamespaces;
		#endregion Xml-Serialisierung / Deserialisierung

		public RequestContextType()
		{
			SerializerNamespaces = ElmNamespaces.GetXmlSerializerNamespaces();
		}
		
		#region Eigenschaft
		private UserAgentType userAgentField;

		private CompanyNameType companyNameField;

		private System.DateTime transmissionDateField;

		private string requestIDField;

		private LanguageCodeType languageCodeField;

		private string monitoringIDField;

		private EmptyType testCaseField;

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.brirelio.ch/schema/common/20200220/Common", Order = 0)]
		public UserAgentType UserAgent {
			get {
				return userAgentField;
			}
			set {
				userAgentField = value;
				RaisePropertyChanged("UserAgent");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.brirelio.ch/schema/common/20200220/Common", Order = 1)]
		public CompanyNameType CompanyName {
			get {
				return companyNameField;
			}
			set {
				companyNameField = value;
				RaisePropertyChanged("CompanyName");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.brirelio.ch/schema/common/20200220/Common", Order = 2)]
		public System.DateTime TransmissionDate {
			get {
				return transmissionDateField;
			}
			set {
				transmissionDateField = value;
				RaisePropertyChanged("TransmissionDate");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.brirelio.ch/schema/common/20200220/Common", Order = 3)]
		public string RequestID {
			get {
				return requestIDField;
			}
			set {
				requestIDField = value;
				RaisePropertyChanged("RequestID");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.brirelio.ch/schema/common/20200220/Common", Order = 4)]
		public LanguageCodeType LanguageCode {
			get {
				return languageCodeField;
			}
			set {
				languageCodeField = value;
				RaisePropertyChanged("LanguageCode");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.brirelio.ch/schema/common/20200220/Common", Order = 5)]
		public string MonitoringID {
			get {
				return monitoringIDField;
			}
			set {
				monitoringIDField = value;
				RaisePropertyChanged("MonitoringID");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
		public EmptyType TestCase {
			get {
				return testCaseField;
			}
			set {
				testCaseField = value;
				RaisePropertyChanged("TestCase");
			}
		}
		#endregion Eigenschaft

		#region INotifyPropertyChanged-Member

		/// <remarks/>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <remarks/>
		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion INotifyPropertyChanged-Member
	}
	//class
}
//ns
