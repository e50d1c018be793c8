namespace cytarel.elm.data
{
	using System.Xml.Serialization;

	/// <remarks />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
	public class DomainIdentificationType : object, System.ComponentModel.INotifyPropertyChanged
	{
		#region Xml-Serialisierung / Deserialisierung
		[XmlNamespaceDeclarations]
		public XmlSerializerNamespaces SerializerNamespaces;
		#endregion Xml-Serialisierung / Deserialisierung

		public DomainIdentificationType()
		{
			string targetNamespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration";
			SerializerNamespaces = new XmlSerializerNamespaces();
			SerializerNamespaces.Add("sd", targetNamespace);
		}
		
		#region Eigenschaft
		private RequestIdentificationBaseType itemField;

		private ItemChoiceType11 itemElementNameField;

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute("AHV-AVS-Identification", typeof(AHVAVSIdentificationType), Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("BVG-LPP-Identification", typeof(BVGLPPIdentificationType), Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("FAK-CAF-Identification", typeof(FAKCAFIdentificationType), Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("KTG-AMC-Identification", typeof(KTGAMCIdentificationType), Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("StatisticIdentification", typeof(RequestIdentificationBaseType), Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("TaxAtSourceIdentification", typeof(TaxAtSourceIdentificationType), Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("TaxCrossborderIdentification", typeof(TaxAtSourceIdentificationType), Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("TaxIdentification", typeof(TaxIdentificationType), Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("UVG-LAA-Identification", typeof(UVGLAAIdentificationType), Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("UVGZ-LAAC-Identification", typeof(UVGZLAACIdentificationType), Order = 0)]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
		public RequestIdentificationBaseType Item {
			get {
				return itemField;
			}
			set {
				itemField = value;
				RaisePropertyChanged("Item");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemChoiceType11 ItemElementName {
			get {
				return itemElementNameField;
			}
			set {
				itemElementNameField = value;
				RaisePropertyChanged("ItemElementName");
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
