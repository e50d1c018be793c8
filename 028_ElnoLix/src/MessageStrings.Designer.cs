namespace ElnoLix
{
	/// <summary>
	/// Stark typisierte Ressourcenklasse fuer Meldungstexte.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCode]
	internal class MessageStrings
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		internal MessageStrings()
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("ElnoLix.MessageStrings", typeof(MessageStrings).Assembly);
				}
				return resourceMan;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static string EBPP_Papier
		{
			get
			{
				return ResourceManager.GetString("EBPP_Papier", resourceCulture);
			}
		}

		internal static string EBPP_PayNet
		{
			get
			{
				return ResourceManager.GetString("EBPP_PayNet", resourceCulture);
			}
		}

		internal static string EBPP_YelloBill
		{
			get
			{
				return ResourceManager.GetString("EBPP_YelloBill", resourceCulture);
			}
		}
	}
}
