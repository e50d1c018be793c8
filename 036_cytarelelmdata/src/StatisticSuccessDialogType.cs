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
	public class StatisticSuccessDialogType : ResultStateBaseType, IHasSummaryText
	{
		#region IHasSummaryText-Eigenschaften

		[XmlIgnore]
		public string SummaryText => Resources.Statistik;

		#endregion IHasSummaryText-Eigenschaften

		#region Eigenschaft
		private DialogMessageType[] dialogMessagesField;

		/// <remarks />
		[System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
		[System.Xml.Serialization.XmlArrayItemAttribute("DialogMessage", Namespace = "http://www.brirelio.ch/schema/common/20200220/Common", IsNullable = false)]
		public DialogMessageType[] DialogMessages {
			get {
				return dialogMessagesField;
			}
			set {
				dialogMessagesField = value;
				RaisePropertyChanged("DialogMessages");
			}
		}
		#endregion Eigenschaft
	}
	//class
}
//ns
