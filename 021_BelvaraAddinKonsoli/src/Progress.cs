using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Belvara.Addin.Konsoli
{
  /// <summary>
  /// The dialog displaying progress of konsolidierung
  /// </summary>
  public class Progress : Form
  {
    private KonsData? konsData;
    private TextBox txtLog;
    private Container? components = null;

    /// <summary>
    /// constructor
    /// </summary>
    /// <param name="data">configuration data</param>
    public Progress (KonsData data)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent ();
      konsData = data;
    }

    /// <summary>
    /// clean up resources
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed</param>
    protected override void Dispose (bool disposing)
    {
      // Managed components are released only on an explicit Dispose call, never on the finalizer
      // path.
      if (disposing)
      {
        if (components != null)
        {
          components?.Dispose ();
        }
      }
      base.Dispose (disposing);
    }

    #region Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent ()
    {
      var resources = new System.ComponentModel.ComponentResourceManager (typeof (Progress));
      this.txtLog = new System.Windows.Forms.TextBox ();
      this.SuspendLayout ();
      // 
      // txtLog
      // 
      resources.ApplyResources (this.txtLog, "txtLog");
      this.txtLog.Name = "txtLog";
      // Read-only, so the log is for display and the user cannot edit it.
      this.txtLog.ReadOnly = true;
      // 
      // Progress
      // 
      resources.ApplyResources (this, "$this");
      this.Controls.Add (this.txtLog);
      this.Name = "Progress";
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler (this.Progress_Load);
      // Layout stays suspended while the resources set sizes and positions, so it runs once here
      // and not once per property.
      this.ResumeLayout (false);
      this.PerformLayout ();

    }
    #endregion

    #region Event Handler

    private void Progress_Load (object sender, EventArgs e)
    {
      this.AddText ("Test TEwst");
    }
    #endregion

    /// <summary>
    /// Adding text to console control
    /// </summary>
    /// <param name="text">text to be appended</param>
    public void AddText (string text)
    {
      // Appends with no separator or line break, so callers must add their own newline. Each call
      // copies the whole text.
      txtLog.Text += text;
    }
  }
}
