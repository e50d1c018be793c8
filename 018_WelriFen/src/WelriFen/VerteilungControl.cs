using System.Windows.Forms;
using WelriFen.DataModel;

namespace WelriFen
{
    public class VerteilungControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Both defaults do nothing, so a subclass overrides only the direction it needs.
        /// </summary>
        public virtual void UpdateControl(Verteilung v) { }

        public virtual void UpdateData(Verteilung v) { }    

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerteilungControl));
            this.SuspendLayout();
            // 
            // VerteilungControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "VerteilungControl";
            this.ResumeLayout(false);

        }
        #endregion
    }

}
