namespace cytarel.elm.data
{
	using System.Xml.Serialization;

	/// <remarks />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/common/20200220/Common")]
	[System.Xml.Serialization.XmlRootAttribute("Notification", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", IsNullable = false)]
	public class NotificationType : object, System.ComponentModel.INotifyPropertyChanged
	{
		#region Xml-Serialisierung / Deserialisierung
		[XmlNamespaceDeclarations]
		public XmlSerializerNamespaces SerializerNamespaces;
		#endregion Xml-Serialisierung / Deserialisierung

		public NotificationType()
		{
			SerializerNamespaces = ElmNamespaces.GetXmlSerializerNamespaces();
		}
		
		#region Eigenschaft
		private QualityLevelType qualityLevelField;

		private string descriptionCodeField;

		private string descriptionField;

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public QualityLevelType QualityLevel {
			get {
				return qualityLevelField;
			}
			set {
				qualityLevelField = value;
				RaisePropertyChanged("QualityLevel");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 1)]
		public string DescriptionCode {
			get {
				return descriptionCodeField;
			}
			set {
				descriptionCodeField = value;
				RaisePropertyChanged("DescriptionCode");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public string Description {
			get {
				return descriptionField;
			}
			set {
				descriptionField = value;
				RaisePropertyChanged("Description");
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
