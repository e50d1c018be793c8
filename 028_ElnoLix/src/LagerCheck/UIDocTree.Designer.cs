namespace ElnoLix.LagerCheck
{
  partial class UIDocTree
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TreeView tvPositionen;

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIDocTree));
      this.tvPositionen = new System.Windows.Forms.TreeView();
      this.SuspendLayout();
      //
      // tvPositionen
      //
      resources.ApplyResources(this.tvPositionen, "tvPositionen");
      this.tvPositionen.Name = "tvPositionen";
      this.tvPositionen.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
        ((System.Windows.Forms.TreeNode)(resources.GetObject("tvPositionen.Nodes"))),
        ((System.Windows.Forms.TreeNode)(resources.GetObject("tvPositionen.Nodes1"))),
        ((System.Windows.Forms.TreeNode)(resources.GetObject("tvPositionen.Nodes2")))});
      //
      // UIDocTree
      //
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tvPositionen);
      this.Name = "UIDocTree";
      this.ResumeLayout(false);
    }
  }
}
