using System.Windows.Forms;

namespace MahnToolEx.Controller
{
    /// <summary>
    /// Prozedur zum Schließen aller ggf. offenen modelessen Dialoge.
    /// </summary>
    public delegate void CloseDialogDelegate();

    /// <summary>
    /// Die Reportvarianten
    /// </summary>
    public enum ReportMode { Print, Send}

    /// <summary>
    /// Gets a name and returns the directory a file dialog should start in.
    /// </summary>
    internal delegate string InitialDirectoryCallback(string sName);
}
