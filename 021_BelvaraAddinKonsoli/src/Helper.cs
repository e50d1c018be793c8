using System.Windows.Forms;

namespace Belvara.Addin.Konsoli
{
  /// <summary>
  /// helper class
  /// </summary>
  internal sealed class Helper
  {
    /// <summary>
    /// aktuellen dialog anzeigen
    /// </summary>
    /// <param name="dlg">parent dialog</param>
    internal static void Show (Control dlg)
    {
      // The topic path is built from the control's Name, so renaming a dialog breaks its help
      // link.
      var helpTopic = "Konsoli/" + dlg.Name + ".htm";
      Help.ShowHelp (dlg, "Addin.Konsoli.chm", HelpNavigator.Topic, helpTopic);
    }

  }
}
