namespace cytarel.elm.data
{
	using System.Xml.Serialization;

	/// <remarks />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/common/20200220/Common")]
	[System.Xml.Serialization.XmlRootAttribute("FaultState", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", IsNullable = false)]
	public class FaultStateType : object, System.ComponentModel.INotifyPropertyChanged
	{
		#region Xml-Serialisierung / Deserialisierung
		[XmlNamespaceDeclarations]
		public XmlSerializerNamespaces SerializerNamespaces;
		#endregion Xml-Serialisierung / Deserialisierung

		public FaultStateType()
		{
			SerializerNamespaces = ElmNamespaces.GetXmlSerializerNamespaces();
		}
		
		#region Eigenschaft
		private FaultCodeType codeField;

		private NotificationType[] errorField;

		private NotificationType[] warningField;

		private NotificationType[] infoField;

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public FaultCodeType Code {
			get {
				return codeField;
			}
			set {
				codeField = value;
				RaisePropertyChanged("Code");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlArrayAttribute(Order = 1)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Notification", IsNullable = false)]
		public NotificationType[] Error {
			get {
				return errorField;
			}
			set {
				errorField = value;
				RaisePropertyChanged("Error");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlArrayAttribute(Order = 2)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Notification", IsNullable = false)]
		public NotificationType[] Warning {
			get {
				return warningField;
			}
			set {
				warningField = value;
				RaisePropertyChanged("Warning");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Notification", IsNullable = false)]
		public NotificationType[] Info {
			get {
				return infoField;
			}
			set {
				infoField = value;
				RaisePropertyChanged("Info");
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
