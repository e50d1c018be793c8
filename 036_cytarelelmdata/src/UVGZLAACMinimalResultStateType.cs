namespace cytarel.elm.data
{
	using System.Xml.Serialization;
	using cytarel.elm.data.common;

	/// <remarks />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(UVGZLAACSuccessDialogType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(UVGZLAACSuccessType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(UVGZLAACProcessingType))]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "UVGZ-LAAC-MinimalResultStateType", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
	public class UVGZLAACMinimalResultStateType : ResultStateBaseType, IHasInstitution
	{
		#region IHasInstitution-Eigenschaften

		[XmlIgnore]
		public string SummaryText => Institution?.InsuranceCompanyName.EmptyIfNull();

		#endregion IHasInstitution-Eigenschaften

		#region Eigenschaft
		private BaseCustomerIdentificationMultiConsumerType institutionField;

		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public BaseCustomerIdentificationMultiConsumerType Institution {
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
