using System;
using System.Windows.Forms;
using Belvara.Components;
using Belvara.Addin.Konsoli.Properties;

namespace Belvara.Addin.Konsoli
{
  /// <summary>
  /// Befehl "Konsolidierung": öffnet den Konsolidierungs-Dialog.
  /// </summary>
  internal sealed class CmdKonsolidierung : IBelvaraCommand
  {
    /// <summary>
    /// Führt den Befehl aus.
    /// </summary>
    /// <param name="app">Belvara-Anwendungsinterface.</param>
    public void Execute (IApplication app)
    {
      using (var dlg = new MainDlg ())
        dlg.ShowDialog ();
    }

    /// <summary>
    /// Der Befehl steht immer zur Verfügung: die Mandanten wählt der Dialog selbst.
    /// </summary>
    public void OnCommandUI (ICommandUI cmdUI)
    {
      cmdUI.Enable (true);
    }

    public string Message => Resources.MenuMessage;

    public string Text => Resources.MenuText;

    public string Tip => Resources.MenuTip;
  }
}
