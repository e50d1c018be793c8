namespace cytarel.elm.data
{
	using System.Xml.Serialization;
	using cytarel.elm.data.Properties;

	/// <remarks />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
	public class StatisticProcessingType : ResultStateBaseType, IHasSummaryText, IHasExpectedAvailability
	{
		#region IHasSummaryText-Eigenschaften

		[XmlIgnore]
		public string SummaryText => Resources.Statistik;

		#endregion IHasSummaryText-Eigenschaften

		#region Eigenschaft
		private System.DateTime expectedAvailabilityField;

		private bool expectedAvailabilityFieldSpecified;

		/// <remarks />
		[System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 0)]
		public System.DateTime ExpectedAvailability {
			get {
				return expectedAvailabilityField;
			}
			set {
				expectedAvailabilityField = value;
				RaisePropertyChanged("ExpectedAvailability");
			}
		}

		/// <remarks />
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ExpectedAvailabilitySpecified {
			get {
				return expectedAvailabilityFieldSpecified;
			}
			set {
				expectedAvailabilityFieldSpecified = value;
				RaisePropertyChanged("ExpectedAvailabilitySpecified");
			}
		}
		#endregion Eigenschaft
	}
	//class
}
//ns
