// Strongly typed access to Properties/Resources.resx (the part's own texts).
namespace ElnoLix.Properties
{
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;
		private static System.Globalization.CultureInfo resourceCulture;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new System.Resources.ResourceManager("ElnoLix.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static string BrwDefaultSettings
		{
			get { return ResourceManager.GetString("BrwDefaultSettings", resourceCulture); }
		}

		internal static string BrwExportFileNichtOeffnen
		{
			get { return ResourceManager.GetString("BrwExportFileNichtOeffnen", resourceCulture); }
		}

		internal static string BrwExportFileNichtSpeichern
		{
			get { return ResourceManager.GetString("BrwExportFileNichtSpeichern", resourceCulture); }
		}

		internal static string BrwKannNichtsAnzeigen
		{
			get { return ResourceManager.GetString("BrwKannNichtsAnzeigen", resourceCulture); }
		}

		internal static string BrwKeinDatensatzSelektiert
		{
			get { return ResourceManager.GetString("BrwKeinDatensatzSelektiert", resourceCulture); }
		}

		internal static string BrwKeinDatensatzVorhanden
		{
			get { return ResourceManager.GetString("BrwKeinDatensatzVorhanden", resourceCulture); }
		}

		internal static string BrwKeinGueltigerDatensatz
		{
			get { return ResourceManager.GetString("BrwKeinGueltigerDatensatz", resourceCulture); }
		}

		internal static string BrwSollDefaultgesetztwerden
		{
			get { return ResourceManager.GetString("BrwSollDefaultgesetztwerden", resourceCulture); }
		}

		internal static string BrwSpaltenAuswahl
		{
			get { return ResourceManager.GetString("BrwSpaltenAuswahl", resourceCulture); }
		}

		internal static string BrwSpaltenBreite
		{
			get { return ResourceManager.GetString("BrwSpaltenBreite", resourceCulture); }
		}

		internal static string BrwSpaltenName
		{
			get { return ResourceManager.GetString("BrwSpaltenName", resourceCulture); }
		}

		internal static string BrwSpaltenTitel
		{
			get { return ResourceManager.GetString("BrwSpaltenTitel", resourceCulture); }
		}

		internal static string BrwTitelLayoutManager
		{
			get { return ResourceManager.GetString("BrwTitelLayoutManager", resourceCulture); }
		}

		internal static string BrwZeilenInfo
		{
			get { return ResourceManager.GetString("BrwZeilenInfo", resourceCulture); }
		}

		internal static string LagerCheckPrioTypeDatum
		{
			get { return ResourceManager.GetString("LagerCheckPrioTypeDatum", resourceCulture); }
		}

		internal static string LagerCheckPrioTypeDokNummer
		{
			get { return ResourceManager.GetString("LagerCheckPrioTypeDokNummer", resourceCulture); }
		}

		internal static string LagerCheckPrioTypeError
		{
			get { return ResourceManager.GetString("LagerCheckPrioTypeError", resourceCulture); }
		}

		internal static string LagerCheckPrioTypeKundenCode
		{
			get { return ResourceManager.GetString("LagerCheckPrioTypeKundenCode", resourceCulture); }
		}

		internal static string LagerCheckPrioTypeNone
		{
			get { return ResourceManager.GetString("LagerCheckPrioTypeNone", resourceCulture); }
		}

		internal static string LagerCheckStatusTextDONE
		{
			get { return ResourceManager.GetString("LagerCheckStatusTextDONE", resourceCulture); }
		}

		internal static string LagerCheckStatusTextNOK
		{
			get { return ResourceManager.GetString("LagerCheckStatusTextNOK", resourceCulture); }
		}

		internal static string LagerCheckStatusTextOK
		{
			get { return ResourceManager.GetString("LagerCheckStatusTextOK", resourceCulture); }
		}

		internal static string LagerCheckStklTreeBedarf
		{
			get { return ResourceManager.GetString("LagerCheckStklTreeBedarf", resourceCulture); }
		}

		internal static string LagerCheckStklTreeBestand
		{
			get { return ResourceManager.GetString("LagerCheckStklTreeBestand", resourceCulture); }
		}

		internal static string SPICLSID_ErrMsg
		{
			get { return ResourceManager.GetString("SPICLSID_ErrMsg", resourceCulture); }
		}

		internal static string SuchProfileStatus1
		{
			get { return ResourceManager.GetString("SuchProfileStatus1", resourceCulture); }
		}

		internal static string SuchProfileStatus2
		{
			get { return ResourceManager.GetString("SuchProfileStatus2", resourceCulture); }
		}

		internal static string SuchProfileStatusHinzufügen
		{
			get { return ResourceManager.GetString("SuchProfileStatusHinzufügen", resourceCulture); }
		}

		internal static string SuchProfileStatusSpeichern
		{
			get { return ResourceManager.GetString("SuchProfileStatusSpeichern", resourceCulture); }
		}
	}
}
