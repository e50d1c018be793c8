namespace cytarel.elm.data
{
	using System.Xml.Serialization;

	/// <remarks />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
	[System.Xml.Serialization.XmlRootAttribute("Substitution", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", IsNullable = false)]
	public class SubstitutionType : object, System.ComponentModel.INotifyPropertyChanged
	{
		#region Xml-Serialisierung / Deserialisierung
		[XmlNamespaceDeclarations]
		public XmlSerializerNamespaces SerializerNamespaces;
		#endregion Xml-Serialisierung / Deserialisierung

		public SubstitutionType()
		{
			SerializerNamespaces = ElmNamespaces.GetXmlSerializerNamespaces();
		}
		
		#region Eigenschaft
		private string predecessorDeclarationIDWithAcceptedStateField;

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public string PredecessorDeclarationIDWithAcceptedState {
			get {
				return predecessorDeclarationIDWithAcceptedStateField;
			}
			set {
				predecessorDeclarationIDWithAcceptedStateField = value;
				RaisePropertyChanged("PredecessorDeclarationIDWithAcceptedState");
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
