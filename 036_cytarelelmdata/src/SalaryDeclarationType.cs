namespace cytarel.elm.data
{
	using System.Xml.Serialization;

	/// <remarks />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	[System.Xml.Serialization.XmlRootAttribute("SalaryDeclaration", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", IsNullable = false)]
	public class SalaryDeclarationType : object, System.ComponentModel.INotifyPropertyChanged
	{
		#region Xml-Serialisierung / Deserialisierung
		[XmlNamespaceDeclarations]
		public XmlSerializerNamespaces SerializerNamespaces;
		#endregion Xml-Serialisierung / Deserialisierung

		public SalaryDeclarationType()
		{
			SerializerNamespaces = ElmNamespaces.GetXmlSerializerNamespaces();
		}
		
		#region Eigenschaft
		private CompanyType companyField;

		private GeneralSalaryDeclarationDescriptionType generalSalaryDeclarationDescriptionField;

		private decimal schemaVersionField;

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public CompanyType Company {
			get {
				return companyField;
			}
			set {
				companyField = value;
				RaisePropertyChanged("Company");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public GeneralSalaryDeclarationDescriptionType GeneralSalaryDeclarationDescription {
			get {
				return generalSalaryDeclarationDescriptionField;
			}
			set {
				generalSalaryDeclarationDescriptionField = value;
				RaisePropertyChanged("GeneralSalaryDeclarationDescription");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal schemaVersion {
			get {
				return schemaVersionField;
			}
			set {
				schemaVersionField = value;
				RaisePropertyChanged("schemaVersion");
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
