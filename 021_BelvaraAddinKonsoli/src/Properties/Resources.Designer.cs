namespace Belvara.Addin.Konsoli.Properties
{
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  internal class Resources
  {
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources()
    {
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if ((resourceMan is null))
        {
          var temp = new global::System.Resources.ResourceManager("Belvara.Addin.Konsoli.Properties.Resources", typeof(Resources).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture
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

    internal static string AskCopyBudget
    {
      get
      {
        return ResourceManager.GetString("AskCopyBudget", resourceCulture);
      }
    }

    internal static string AskDelKontoList
    {
      get
      {
        return ResourceManager.GetString("AskDelKontoList", resourceCulture);
      }
    }

    internal static string CloseKonsoli
    {
      get
      {
        return ResourceManager.GetString("CloseKonsoli", resourceCulture);
      }
    }

    internal static string ErrBelegInsert
    {
      get
      {
        return ResourceManager.GetString("ErrBelegInsert", resourceCulture);
      }
    }

    internal static string ErrBudget
    {
      get
      {
        return ResourceManager.GetString("ErrBudget", resourceCulture);
      }
    }

    internal static string ErrFatal
    {
      get
      {
        return ResourceManager.GetString("ErrFatal", resourceCulture);
      }
    }

    internal static string ErrNoKtoList
    {
      get
      {
        return ResourceManager.GetString("ErrNoKtoList", resourceCulture);
      }
    }

    internal static string ErrNoQuelle
    {
      get
      {
        return ResourceManager.GetString("ErrNoQuelle", resourceCulture);
      }
    }

    internal static string JokerDoc
    {
      get
      {
        return ResourceManager.GetString("JokerDoc", resourceCulture);
      }
    }

    internal static string MenuMessage
    {
      get
      {
        return ResourceManager.GetString("MenuMessage", resourceCulture);
      }
    }

    internal static string MenuText
    {
      get
      {
        return ResourceManager.GetString("MenuText", resourceCulture);
      }
    }

    internal static string MenuTip
    {
      get
      {
        return ResourceManager.GetString("MenuTip", resourceCulture);
      }
    }

    internal static string TxtKonsInfo
    {
      get
      {
        return ResourceManager.GetString("TxtKonsInfo", resourceCulture);
      }
    }

    internal static string TxtKonsMandant
    {
      get
      {
        return ResourceManager.GetString("TxtKonsMandant", resourceCulture);
      }
    }

    internal static string TxtKonsSet
    {
      get
      {
        return ResourceManager.GetString("TxtKonsSet", resourceCulture);
      }
    }

    internal static string TxtKonsStart
    {
      get
      {
        return ResourceManager.GetString("TxtKonsStart", resourceCulture);
      }
    }

    internal static string TxtKonsStop
    {
      get
      {
        return ResourceManager.GetString("TxtKonsStop", resourceCulture);
      }
    }

    internal static string TxtKonsUeber
    {
      get
      {
        return ResourceManager.GetString("TxtKonsUeber", resourceCulture);
      }
    }

    internal static string TxtKontiesAdded
    {
      get
      {
        return ResourceManager.GetString("TxtKontiesAdded", resourceCulture);
      }
    }

    internal static string TxtKontoList
    {
      get
      {
        return ResourceManager.GetString("TxtKontoList", resourceCulture);
      }
    }

    internal static string TxtKontoliste
    {
      get
      {
        return ResourceManager.GetString("TxtKontoliste", resourceCulture);
      }
    }

    internal static string TxtKontoMissing
    {
      get
      {
        return ResourceManager.GetString("TxtKontoMissing", resourceCulture);
      }
    }

    internal static string TxtNeueListe
    {
      get
      {
        return ResourceManager.GetString("TxtNeueListe", resourceCulture);
      }
    }
  }
}
