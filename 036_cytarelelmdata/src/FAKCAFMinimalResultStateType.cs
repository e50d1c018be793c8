namespace cytarel.elm.data
{
	using System.Xml.Serialization;

	/// <remarks />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FAKCAFSuccessDialogType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FAKCAFDeclareMonthTotalSuccessType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FAKCAFSuccessType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FAKCAFProcessingType))]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "FAK-CAF-MinimalResultStateType", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
	public class FAKCAFMinimalResultStateType : ResultStateBaseType, IHasInstitution
	{
		#region IHasInstitution-Eigenschaften

		[XmlIgnore]
		public string SummaryText => Institution?.FAKCAFBranchNumber + " / " + Institution?.FAKCAFCustomerNumber;

		#endregion IHasInstitution-Eigenschaften

		#region Eigenschaft
		private FAKCAFCustomerIdentificationConsumerType institutionField;

		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public FAKCAFCustomerIdentificationConsumerType Institution {
			get {
				return institutionField;
			}
			set {
				institutionField = value;
				RaisePropertyChanged("Institution");
			}
		}
		#endregion Eigenschaft
	}
	//class
}
//ns
