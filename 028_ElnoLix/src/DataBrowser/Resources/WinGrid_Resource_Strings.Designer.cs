// Strongly typed access to WinGrid_Resource_Strings.resx: German texts of the data grid's filter UI.
namespace ElnoLix.DataBrowser.Resources
{
	internal class WinGrid_Resource_Strings
	{
		private static System.Resources.ResourceManager resourceMan;
		private static System.Globalization.CultureInfo resourceCulture;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new System.Resources.ResourceManager("ElnoLix.DataBrowser.Resources.WinGrid_Resource_Strings", typeof(WinGrid_Resource_Strings).Assembly);
				return resourceMan;
			}
		}

		internal static System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static string FilterClearButtonToolTip_FilterCell
		{
			get { return ResourceManager.GetString("FilterClearButtonToolTip_FilterCell", resourceCulture); }
		}

		internal static string FilterClearButtonToolTip_RowSelector
		{
			get { return ResourceManager.GetString("FilterClearButtonToolTip_RowSelector", resourceCulture); }
		}

		internal static string FilterDialogAddConditionButtonText
		{
			get { return ResourceManager.GetString("FilterDialogAddConditionButtonText", resourceCulture); }
		}

		internal static string FilterDialogAndRadioText
		{
			get { return ResourceManager.GetString("FilterDialogAndRadioText", resourceCulture); }
		}

		internal static string FilterDialogAndRadio_AccessibleDescription
		{
			get { return ResourceManager.GetString("FilterDialogAndRadio_AccessibleDescription", resourceCulture); }
		}

		internal static string FilterDialogCancelButtonText
		{
			get { return ResourceManager.GetString("FilterDialogCancelButtonText", resourceCulture); }
		}

		internal static string FilterDialogDeleteButtonText
		{
			get { return ResourceManager.GetString("FilterDialogDeleteButtonText", resourceCulture); }
		}

		internal static string FilterDialogDeleteButton_AccessibleDescription
		{
			get { return ResourceManager.GetString("FilterDialogDeleteButton_AccessibleDescription", resourceCulture); }
		}

		internal static string FilterDialogOkButtonNoFiltersText
		{
			get { return ResourceManager.GetString("FilterDialogOkButtonNoFiltersText", resourceCulture); }
		}

		internal static string FilterDialogOkButtonText
		{
			get { return ResourceManager.GetString("FilterDialogOkButtonText", resourceCulture); }
		}

		internal static string FilterDialogOrRadioText
		{
			get { return ResourceManager.GetString("FilterDialogOrRadioText", resourceCulture); }
		}

		internal static string FilterDialogOrRadio_AccessibleDescription
		{
			get { return ResourceManager.GetString("FilterDialogOrRadio_AccessibleDescription", resourceCulture); }
		}

		internal static string GroupByBoxDefaultPrompt
		{
			get { return ResourceManager.GetString("GroupByBoxDefaultPrompt", resourceCulture); }
		}

		internal static string PropertyPageCaptionGroupsAndColumns
		{
			get { return ResourceManager.GetString("PropertyPageCaptionGroupsAndColumns", resourceCulture); }
		}

		internal static string RowFilterDialogBlanksItem
		{
			get { return ResourceManager.GetString("RowFilterDialogBlanksItem", resourceCulture); }
		}

		internal static string RowFilterDialogDBNullItem
		{
			get { return ResourceManager.GetString("RowFilterDialogDBNullItem", resourceCulture); }
		}

		internal static string RowFilterDialogEmptyTextItem
		{
			get { return ResourceManager.GetString("RowFilterDialogEmptyTextItem", resourceCulture); }
		}

		internal static string RowFilterDialogOperandHeaderCaption
		{
			get { return ResourceManager.GetString("RowFilterDialogOperandHeaderCaption", resourceCulture); }
		}

		internal static string RowFilterDialogOperatorHeaderCaption
		{
			get { return ResourceManager.GetString("RowFilterDialogOperatorHeaderCaption", resourceCulture); }
		}

		internal static string RowFilterDialogTitlePrefix
		{
			get { return ResourceManager.GetString("RowFilterDialogTitlePrefix", resourceCulture); }
		}

		internal static string RowFilterDropDownAllItem
		{
			get { return ResourceManager.GetString("RowFilterDropDownAllItem", resourceCulture); }
		}

		internal static string RowFilterDropDownBlanksItem
		{
			get { return ResourceManager.GetString("RowFilterDropDownBlanksItem", resourceCulture); }
		}

		internal static string RowFilterDropDownCustomItem
		{
			get { return ResourceManager.GetString("RowFilterDropDownCustomItem", resourceCulture); }
		}

		internal static string RowFilterDropDownEquals
		{
			get { return ResourceManager.GetString("RowFilterDropDownEquals", resourceCulture); }
		}

		internal static string RowFilterDropDownErrorsItem
		{
			get { return ResourceManager.GetString("RowFilterDropDownErrorsItem", resourceCulture); }
		}

		internal static string RowFilterDropDownGreaterThan
		{
			get { return ResourceManager.GetString("RowFilterDropDownGreaterThan", resourceCulture); }
		}

		internal static string RowFilterDropDownGreaterThanOrEqualTo
		{
			get { return ResourceManager.GetString("RowFilterDropDownGreaterThanOrEqualTo", resourceCulture); }
		}

		internal static string RowFilterDropDownLessThan
		{
			get { return ResourceManager.GetString("RowFilterDropDownLessThan", resourceCulture); }
		}

		internal static string RowFilterDropDownLessThanOrEqualTo
		{
			get { return ResourceManager.GetString("RowFilterDropDownLessThanOrEqualTo", resourceCulture); }
		}

		internal static string RowFilterDropDownLike
		{
			get { return ResourceManager.GetString("RowFilterDropDownLike", resourceCulture); }
		}

		internal static string RowFilterDropDownMatch
		{
			get { return ResourceManager.GetString("RowFilterDropDownMatch", resourceCulture); }
		}

		internal static string RowFilterDropDownNonBlanksItem
		{
			get { return ResourceManager.GetString("RowFilterDropDownNonBlanksItem", resourceCulture); }
		}

		internal static string RowFilterDropDownNonErrorsItem
		{
			get { return ResourceManager.GetString("RowFilterDropDownNonErrorsItem", resourceCulture); }
		}

		internal static string RowFilterDropDownNotEquals
		{
			get { return ResourceManager.GetString("RowFilterDropDownNotEquals", resourceCulture); }
		}

		internal static string RowFilterDropDown_Operator_Contains
		{
			get { return ResourceManager.GetString("RowFilterDropDown_Operator_Contains", resourceCulture); }
		}

		internal static string RowFilterDropDown_Operator_DoesNotContain
		{
			get { return ResourceManager.GetString("RowFilterDropDown_Operator_DoesNotContain", resourceCulture); }
		}

		internal static string RowFilterDropDown_Operator_DoesNotEndWith
		{
			get { return ResourceManager.GetString("RowFilterDropDown_Operator_DoesNotEndWith", resourceCulture); }
		}

		internal static string RowFilterDropDown_Operator_DoesNotMatch
		{
			get { return ResourceManager.GetString("RowFilterDropDown_Operator_DoesNotMatch", resourceCulture); }
		}

		internal static string RowFilterDropDown_Operator_DoesNotStartWith
		{
			get { return ResourceManager.GetString("RowFilterDropDown_Operator_DoesNotStartWith", resourceCulture); }
		}

		internal static string RowFilterDropDown_Operator_EndsWith
		{
			get { return ResourceManager.GetString("RowFilterDropDown_Operator_EndsWith", resourceCulture); }
		}

		internal static string RowFilterDropDown_Operator_Like
		{
			get { return ResourceManager.GetString("RowFilterDropDown_Operator_Like", resourceCulture); }
		}

		internal static string RowFilterDropDown_Operator_Match
		{
			get { return ResourceManager.GetString("RowFilterDropDown_Operator_Match", resourceCulture); }
		}

		internal static string RowFilterDropDown_Operator_NotLike
		{
			get { return ResourceManager.GetString("RowFilterDropDown_Operator_NotLike", resourceCulture); }
		}

		internal static string RowFilterDropDown_Operator_StartsWith
		{
			get { return ResourceManager.GetString("RowFilterDropDown_Operator_StartsWith", resourceCulture); }
		}

		internal static string RowFilterPatternCaption
		{
			get { return ResourceManager.GetString("RowFilterPatternCaption", resourceCulture); }
		}

		internal static string RowFilterPatternError
		{
			get { return ResourceManager.GetString("RowFilterPatternError", resourceCulture); }
		}

		internal static string RowFilterPatternException
		{
			get { return ResourceManager.GetString("RowFilterPatternException", resourceCulture); }
		}

		internal static string RowFilterRegexError
		{
			get { return ResourceManager.GetString("RowFilterRegexError", resourceCulture); }
		}

		internal static string RowFilterRegexErrorCaption
		{
			get { return ResourceManager.GetString("RowFilterRegexErrorCaption", resourceCulture); }
		}

		internal static string RowFilterRegexException
		{
			get { return ResourceManager.GetString("RowFilterRegexException", resourceCulture); }
		}
	}
}
