namespace cytarel.elm.data
{
	using System.Xml.Serialization;

	/// <remarks />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
	[System.Xml.Serialization.XmlRootAttribute("Job", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", IsNullable = false)]
	public class JobType : object, System.ComponentModel.INotifyPropertyChanged
	{
		#region Xml-Serialisierung / Deserialisierung
		[XmlNamespaceDeclarations]
		public XmlSerializerNamespaces SerializerNamespaces;
		#endregion Xml-Serialisierung / Deserialisierung

		public JobType()
		{
			SerializerNamespaces = ElmNamespaces.GetXmlSerializerNamespaces();
		}
		
		#region Eigenschaft
		private AddresseeType addresseesField;

		private UserNotificationType endUserNotificationField;

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public AddresseeType Addressees {
			get {
				return addresseesField;
			}
			set {
				addresseesField = value;
				RaisePropertyChanged("Addressees");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public UserNotificationType EndUserNotification {
			get {
				return endUserNotificationField;
			}
			set {
				endUserNotificationField = value;
				RaisePropertyChanged("EndUserNotification");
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
