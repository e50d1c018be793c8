namespace cytarel.elm.data
{
	using System.Xml.Serialization;

	/// <remarks />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AHVAVSSuccessDialogType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AHVAVSDeclareMonthTotalSuccessType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AHVAVSSuccessType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AHVAVSProcessingType))]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "AHV-AVS-MinimalResultStateType", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
	public class AHVAVSMinimalResultStateType : ResultStateBaseType, IHasInstitution
	{
		#region IHasInstitution-Eigenschaften

		[XmlIgnore]
		public string SummaryText => Institution?.AKCCBranchNumber + " / " + Institution?.AKCCCustomerNumber; 

		#endregion IHasInstitution-Eigenschaften

		#region Eigenschaft
		private AHVAVSCustomerIdentificationConsumerType institutionField;

		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public AHVAVSCustomerIdentificationConsumerType Institution {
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
