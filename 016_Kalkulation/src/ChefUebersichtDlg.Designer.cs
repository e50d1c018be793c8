namespace Kalkulation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using TorroVel.Tools;
    using TorroVel.Tools.UI;
    using Infragistics.UltraChart.Core.Primitives;
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Styles;

    public partial class ChefUebersichtDlg : Form
    {
        /// <summary>
        /// Designer-generated layout; edits here are overwritten by the Windows Forms designer, so
        /// change charts and controls through the designer or code elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement13 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kalkulation.ChefUebersichtDlg));
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement14 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect2 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement15 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect3 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement16 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect4 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            this.tabPage_Umsatz = new System.Windows.Forms.TabPage();
            this.ultraChart_Umsatz = new Infragistics.Win.UltraWinChart.UltraChart();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Einkauf = new System.Windows.Forms.TabPage();
            this.ultraChart_Einkauf = new Infragistics.Win.UltraWinChart.UltraChart();
            this.tabPage_Auftraege = new System.Windows.Forms.TabPage();
            this.ultraChart_Auftraege = new Infragistics.Win.UltraWinChart.UltraChart();
            this.tabPage_Offerte = new System.Windows.Forms.TabPage();
            this.ultraChart_Offerte = new Infragistics.Win.UltraWinChart.UltraChart();
            this.m_CSchliessen = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.m_CButton_UMsatz = new System.Windows.Forms.ToolStripButton();
            this.m_CButton_Einkauf = new System.Windows.Forms.ToolStripButton();
            this.m_CButton_Auftraege = new System.Windows.Forms.ToolStripButton();
            this.m_CButton_Offerte = new System.Windows.Forms.ToolStripButton();
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.m_CDrucken = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_Charttyp = new System.Windows.Forms.ComboBox();
            this.comboBox_Legend = new System.Windows.Forms.ComboBox();
            this.m_CAktualisieren = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.numEdit_AuftragOffen = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_EinkaufOffen = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_UmsatzOffen = new TorroVel.Tools.UI.NumEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker_GeschJahr = new System.Windows.Forms.DateTimePicker();
            this.numEdit_AuftragJahr = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_AuftragVor1Jahr = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_AuftragVor2Jahr = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_EinkaufJahr = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_EinkaufVor1Jahr = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_EinkaufVor2Jahr = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_UmsatzJahr = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_UmsatzVor1Jahr = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_UmsatzVor2Jahr = new TorroVel.Tools.UI.NumEdit();
            this.m_CSpeichern = new System.Windows.Forms.Button();
            this.checkBox_Geschaeftsjahr = new System.Windows.Forms.CheckBox();
            this.checkBox_Vor1Jahr = new System.Windows.Forms.CheckBox();
            this.checkBox_Vor2Jahre = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.m_CTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.tabPage_Umsatz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_Umsatz)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Einkauf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_Einkauf)).BeginInit();
            this.tabPage_Auftraege.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_Auftraege)).BeginInit();
            this.tabPage_Offerte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_Offerte)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage_Umsatz
            // 
            this.tabPage_Umsatz.Controls.Add(this.ultraChart_Umsatz);
            resources.ApplyResources(this.tabPage_Umsatz, "tabPage_Umsatz");
            this.tabPage_Umsatz.Name = "tabPage_Umsatz";
            this.tabPage_Umsatz.UseVisualStyleBackColor = true;
            // 
            // ultraChart_Umsatz
            // 
            this.ultraChart_Umsatz.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart3D;
            this.ultraChart_Umsatz.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement13.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement13.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ultraChart_Umsatz.Axis.PE = paintElement13;
            this.ultraChart_Umsatz.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Umsatz.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Umsatz.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Umsatz.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_Umsatz.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Umsatz.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Umsatz.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Umsatz.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Umsatz.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Umsatz.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Umsatz.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Umsatz.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Umsatz.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Umsatz.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Umsatz.Axis.X.LineThickness = 1;
            this.ultraChart_Umsatz.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Umsatz.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Umsatz.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Umsatz.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart_Umsatz.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Umsatz.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Umsatz.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Umsatz.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart_Umsatz.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Umsatz.Axis.X.Visible = true;
            this.ultraChart_Umsatz.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Umsatz.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Umsatz.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Umsatz.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_Umsatz.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Umsatz.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Umsatz.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Umsatz.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Umsatz.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Umsatz.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Umsatz.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Umsatz.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Umsatz.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Umsatz.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Umsatz.Axis.X2.Labels.Visible = false;
            this.ultraChart_Umsatz.Axis.X2.LineThickness = 1;
            this.ultraChart_Umsatz.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Umsatz.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Umsatz.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Umsatz.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart_Umsatz.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Umsatz.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Umsatz.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Umsatz.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart_Umsatz.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Umsatz.Axis.X2.Visible = true;
            this.ultraChart_Umsatz.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Umsatz.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Umsatz.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Umsatz.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_Umsatz.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Umsatz.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Umsatz.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Umsatz.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Umsatz.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Umsatz.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Umsatz.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Umsatz.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Umsatz.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Umsatz.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Umsatz.Axis.Y.LineThickness = 1;
            this.ultraChart_Umsatz.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Umsatz.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Umsatz.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Umsatz.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart_Umsatz.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Umsatz.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Umsatz.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Umsatz.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChart_Umsatz.Axis.Y.TickmarkInterval = 10;
            this.ultraChart_Umsatz.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Umsatz.Axis.Y.Visible = true;
            this.ultraChart_Umsatz.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Umsatz.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Umsatz.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Umsatz.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_Umsatz.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Umsatz.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Umsatz.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Umsatz.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Umsatz.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Umsatz.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Umsatz.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Umsatz.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Umsatz.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Umsatz.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Umsatz.Axis.Y2.Labels.Visible = false;
            this.ultraChart_Umsatz.Axis.Y2.LineThickness = 1;
            this.ultraChart_Umsatz.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Umsatz.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Umsatz.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Umsatz.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart_Umsatz.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Umsatz.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Umsatz.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Umsatz.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart_Umsatz.Axis.Y2.TickmarkInterval = 10;
            this.ultraChart_Umsatz.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Umsatz.Axis.Y2.Visible = true;
            this.ultraChart_Umsatz.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Umsatz.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Umsatz.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Umsatz.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_Umsatz.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Umsatz.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Umsatz.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Umsatz.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Umsatz.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Umsatz.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Umsatz.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Umsatz.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Umsatz.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Umsatz.Axis.Z.LineThickness = 1;
            this.ultraChart_Umsatz.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Umsatz.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Umsatz.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Umsatz.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart_Umsatz.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Umsatz.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Umsatz.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Umsatz.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart_Umsatz.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Umsatz.Axis.Z.Visible = true;
            this.ultraChart_Umsatz.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Umsatz.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Umsatz.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Umsatz.Axis.Z2.Labels.ItemFormatString = "";
            this.ultraChart_Umsatz.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Umsatz.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Umsatz.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Umsatz.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Umsatz.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Umsatz.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Umsatz.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Umsatz.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Umsatz.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Umsatz.Axis.Z2.Labels.Visible = false;
            this.ultraChart_Umsatz.Axis.Z2.LineThickness = 1;
            this.ultraChart_Umsatz.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Umsatz.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Umsatz.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Umsatz.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart_Umsatz.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Umsatz.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Umsatz.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Umsatz.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart_Umsatz.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Umsatz.Axis.Z2.Visible = true;
            resources.ApplyResources(this.ultraChart_Umsatz, "ultraChart_Umsatz");
            this.ultraChart_Umsatz.ColorModel.AlphaLevel = ((byte)(255));
            this.ultraChart_Umsatz.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.PseudoGradient3D;
            this.ultraChart_Umsatz.Effects.Effects.Add(gradientEffect1);
            this.ultraChart_Umsatz.Name = "ultraChart_Umsatz";
            this.ultraChart_Umsatz.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ultraChart_Umsatz.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Umsatz);
            this.tabControl1.Controls.Add(this.tabPage_Einkauf);
            this.tabControl1.Controls.Add(this.tabPage_Auftraege);
            this.tabControl1.Controls.Add(this.tabPage_Offerte);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_Einkauf
            // 
            this.tabPage_Einkauf.Controls.Add(this.ultraChart_Einkauf);
            resources.ApplyResources(this.tabPage_Einkauf, "tabPage_Einkauf");
            this.tabPage_Einkauf.Name = "tabPage_Einkauf";
            this.tabPage_Einkauf.UseVisualStyleBackColor = true;
            // 
            // ultraChart_Einkauf
            // 
            this.ultraChart_Einkauf.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart3D;
            this.ultraChart_Einkauf.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement14.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement14.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ultraChart_Einkauf.Axis.PE = paintElement14;
            this.ultraChart_Einkauf.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Einkauf.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Einkauf.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Einkauf.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_Einkauf.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Einkauf.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Einkauf.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Einkauf.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Einkauf.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Einkauf.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Einkauf.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Einkauf.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Einkauf.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Einkauf.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Einkauf.Axis.X.LineThickness = 1;
            this.ultraChart_Einkauf.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Einkauf.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Einkauf.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Einkauf.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart_Einkauf.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Einkauf.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Einkauf.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Einkauf.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart_Einkauf.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Einkauf.Axis.X.Visible = true;
            this.ultraChart_Einkauf.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Einkauf.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Einkauf.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Einkauf.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_Einkauf.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Einkauf.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Einkauf.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Einkauf.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Einkauf.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Einkauf.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Einkauf.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Einkauf.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Einkauf.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Einkauf.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Einkauf.Axis.X2.Labels.Visible = false;
            this.ultraChart_Einkauf.Axis.X2.LineThickness = 1;
            this.ultraChart_Einkauf.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Einkauf.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Einkauf.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Einkauf.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart_Einkauf.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Einkauf.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Einkauf.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Einkauf.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart_Einkauf.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Einkauf.Axis.X2.Visible = true;
            this.ultraChart_Einkauf.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Einkauf.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Einkauf.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Einkauf.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_Einkauf.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Einkauf.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Einkauf.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Einkauf.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Einkauf.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Einkauf.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Einkauf.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Einkauf.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Einkauf.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Einkauf.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Einkauf.Axis.Y.LineThickness = 1;
            this.ultraChart_Einkauf.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Einkauf.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Einkauf.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Einkauf.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart_Einkauf.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Einkauf.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Einkauf.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Einkauf.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChart_Einkauf.Axis.Y.TickmarkInterval = 10;
            this.ultraChart_Einkauf.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Einkauf.Axis.Y.Visible = true;
            this.ultraChart_Einkauf.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Einkauf.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Einkauf.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Einkauf.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_Einkauf.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Einkauf.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Einkauf.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Einkauf.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Einkauf.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Einkauf.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Einkauf.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Einkauf.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Einkauf.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Einkauf.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Einkauf.Axis.Y2.Labels.Visible = false;
            this.ultraChart_Einkauf.Axis.Y2.LineThickness = 1;
            this.ultraChart_Einkauf.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Einkauf.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Einkauf.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Einkauf.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart_Einkauf.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Einkauf.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Einkauf.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Einkauf.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart_Einkauf.Axis.Y2.TickmarkInterval = 10;
            this.ultraChart_Einkauf.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Einkauf.Axis.Y2.Visible = true;
            this.ultraChart_Einkauf.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Einkauf.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Einkauf.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Einkauf.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_Einkauf.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Einkauf.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Einkauf.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Einkauf.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Einkauf.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Einkauf.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Einkauf.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Einkauf.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Einkauf.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Einkauf.Axis.Z.LineThickness = 1;
            this.ultraChart_Einkauf.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Einkauf.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Einkauf.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Einkauf.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart_Einkauf.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Einkauf.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Einkauf.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Einkauf.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart_Einkauf.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Einkauf.Axis.Z.Visible = true;
            this.ultraChart_Einkauf.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Einkauf.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Einkauf.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Einkauf.Axis.Z2.Labels.ItemFormatString = "";
            this.ultraChart_Einkauf.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Einkauf.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Einkauf.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Einkauf.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Einkauf.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Einkauf.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Einkauf.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Einkauf.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Einkauf.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Einkauf.Axis.Z2.Labels.Visible = false;
            this.ultraChart_Einkauf.Axis.Z2.LineThickness = 1;
            this.ultraChart_Einkauf.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Einkauf.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Einkauf.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Einkauf.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart_Einkauf.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Einkauf.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Einkauf.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Einkauf.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart_Einkauf.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Einkauf.Axis.Z2.Visible = true;
            resources.ApplyResources(this.ultraChart_Einkauf, "ultraChart_Einkauf");
            this.ultraChart_Einkauf.ColorModel.AlphaLevel = ((byte)(255));
            this.ultraChart_Einkauf.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.PseudoGradient3D;
            this.ultraChart_Einkauf.Effects.Effects.Add(gradientEffect2);
            this.ultraChart_Einkauf.Name = "ultraChart_Einkauf";
            this.ultraChart_Einkauf.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ultraChart_Einkauf.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // tabPage_Auftraege
            // 
            this.tabPage_Auftraege.Controls.Add(this.ultraChart_Auftraege);
            resources.ApplyResources(this.tabPage_Auftraege, "tabPage_Auftraege");
            this.tabPage_Auftraege.Name = "tabPage_Auftraege";
            this.tabPage_Auftraege.UseVisualStyleBackColor = true;
            // 
            // ultraChart_Auftraege
            // 
            this.ultraChart_Auftraege.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart3D;
            this.ultraChart_Auftraege.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement15.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement15.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ultraChart_Auftraege.Axis.PE = paintElement15;
            this.ultraChart_Auftraege.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Auftraege.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Auftraege.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Auftraege.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_Auftraege.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Auftraege.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Auftraege.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Auftraege.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Auftraege.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Auftraege.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Auftraege.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Auftraege.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Auftraege.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Auftraege.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Auftraege.Axis.X.LineThickness = 1;
            this.ultraChart_Auftraege.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Auftraege.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Auftraege.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Auftraege.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart_Auftraege.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Auftraege.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Auftraege.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Auftraege.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart_Auftraege.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Auftraege.Axis.X.Visible = true;
            this.ultraChart_Auftraege.Axis.X2.Extent = 83;
            this.ultraChart_Auftraege.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Auftraege.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Auftraege.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Auftraege.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_Auftraege.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Auftraege.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Auftraege.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Auftraege.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Auftraege.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Auftraege.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Auftraege.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Auftraege.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Auftraege.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Auftraege.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Auftraege.Axis.X2.Labels.Visible = false;
            this.ultraChart_Auftraege.Axis.X2.LineThickness = 1;
            this.ultraChart_Auftraege.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Auftraege.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Auftraege.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Auftraege.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart_Auftraege.Axis.X2.Margin.Near.Value = -16.666666666666664D;
            this.ultraChart_Auftraege.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Auftraege.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Auftraege.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Auftraege.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart_Auftraege.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Auftraege.Axis.X2.Visible = true;
            this.ultraChart_Auftraege.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Auftraege.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Auftraege.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Auftraege.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_Auftraege.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Auftraege.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Auftraege.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Auftraege.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Auftraege.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Auftraege.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Auftraege.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Auftraege.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Auftraege.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Auftraege.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Auftraege.Axis.Y.LineThickness = 1;
            this.ultraChart_Auftraege.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Auftraege.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Auftraege.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Auftraege.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart_Auftraege.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Auftraege.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Auftraege.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Auftraege.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChart_Auftraege.Axis.Y.TickmarkInterval = 10;
            this.ultraChart_Auftraege.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Auftraege.Axis.Y.Visible = true;
            this.ultraChart_Auftraege.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Auftraege.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Auftraege.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Auftraege.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_Auftraege.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Auftraege.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Auftraege.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Auftraege.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Auftraege.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Auftraege.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Auftraege.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Auftraege.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Auftraege.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Auftraege.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Auftraege.Axis.Y2.Labels.Visible = false;
            this.ultraChart_Auftraege.Axis.Y2.LineThickness = 1;
            this.ultraChart_Auftraege.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Auftraege.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Auftraege.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Auftraege.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart_Auftraege.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Auftraege.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Auftraege.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Auftraege.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart_Auftraege.Axis.Y2.TickmarkInterval = 10;
            this.ultraChart_Auftraege.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Auftraege.Axis.Y2.Visible = true;
            this.ultraChart_Auftraege.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Auftraege.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Auftraege.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Auftraege.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_Auftraege.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Auftraege.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Auftraege.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Auftraege.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Auftraege.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Auftraege.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Auftraege.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Auftraege.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Auftraege.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Auftraege.Axis.Z.LineThickness = 1;
            this.ultraChart_Auftraege.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Auftraege.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Auftraege.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Auftraege.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart_Auftraege.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Auftraege.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Auftraege.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Auftraege.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart_Auftraege.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Auftraege.Axis.Z.Visible = true;
            this.ultraChart_Auftraege.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Auftraege.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Auftraege.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Auftraege.Axis.Z2.Labels.ItemFormatString = "";
            this.ultraChart_Auftraege.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Auftraege.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Auftraege.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Auftraege.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Auftraege.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Auftraege.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Auftraege.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Auftraege.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Auftraege.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Auftraege.Axis.Z2.Labels.Visible = false;
            this.ultraChart_Auftraege.Axis.Z2.LineThickness = 1;
            this.ultraChart_Auftraege.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Auftraege.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Auftraege.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Auftraege.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart_Auftraege.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Auftraege.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Auftraege.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Auftraege.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart_Auftraege.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Auftraege.Axis.Z2.Visible = true;
            resources.ApplyResources(this.ultraChart_Auftraege, "ultraChart_Auftraege");
            this.ultraChart_Auftraege.ColorModel.AlphaLevel = ((byte)(255));
            this.ultraChart_Auftraege.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.PseudoGradient3D;
            this.ultraChart_Auftraege.Effects.Effects.Add(gradientEffect3);
            this.ultraChart_Auftraege.Name = "ultraChart_Auftraege";
            this.ultraChart_Auftraege.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ultraChart_Auftraege.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // tabPage_Offerte
            // 
            this.tabPage_Offerte.Controls.Add(this.ultraChart_Offerte);
            resources.ApplyResources(this.tabPage_Offerte, "tabPage_Offerte");
            this.tabPage_Offerte.Name = "tabPage_Offerte";
            this.tabPage_Offerte.UseVisualStyleBackColor = true;
            // 
            // ultraChart_Offerte
            // 
            this.ultraChart_Offerte.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart3D;
            this.ultraChart_Offerte.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement16.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement16.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ultraChart_Offerte.Axis.PE = paintElement16;
            this.ultraChart_Offerte.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Offerte.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Offerte.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Offerte.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_Offerte.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Offerte.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Offerte.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Offerte.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Offerte.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Offerte.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Offerte.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Offerte.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Offerte.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Offerte.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Offerte.Axis.X.LineThickness = 1;
            this.ultraChart_Offerte.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Offerte.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Offerte.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Offerte.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart_Offerte.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Offerte.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Offerte.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Offerte.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart_Offerte.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Offerte.Axis.X.Visible = true;
            this.ultraChart_Offerte.Axis.X2.Extent = 83;
            this.ultraChart_Offerte.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Offerte.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Offerte.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Offerte.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_Offerte.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Offerte.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Offerte.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Offerte.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Offerte.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Offerte.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Offerte.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Offerte.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_Offerte.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Offerte.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Offerte.Axis.X2.Labels.Visible = false;
            this.ultraChart_Offerte.Axis.X2.LineThickness = 1;
            this.ultraChart_Offerte.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Offerte.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Offerte.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Offerte.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart_Offerte.Axis.X2.Margin.Near.Value = -16.666666666666664D;
            this.ultraChart_Offerte.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Offerte.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Offerte.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Offerte.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart_Offerte.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Offerte.Axis.X2.Visible = true;
            this.ultraChart_Offerte.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Offerte.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Offerte.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Offerte.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_Offerte.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Offerte.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Offerte.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Offerte.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Offerte.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Offerte.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Offerte.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Offerte.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Offerte.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Offerte.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Offerte.Axis.Y.LineThickness = 1;
            this.ultraChart_Offerte.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Offerte.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Offerte.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Offerte.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart_Offerte.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Offerte.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Offerte.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Offerte.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChart_Offerte.Axis.Y.TickmarkInterval = 10;
            this.ultraChart_Offerte.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Offerte.Axis.Y.Visible = true;
            this.ultraChart_Offerte.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Offerte.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Offerte.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Offerte.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_Offerte.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Offerte.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Offerte.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Offerte.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Offerte.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_Offerte.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Offerte.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Offerte.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Offerte.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Offerte.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Offerte.Axis.Y2.Labels.Visible = false;
            this.ultraChart_Offerte.Axis.Y2.LineThickness = 1;
            this.ultraChart_Offerte.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Offerte.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Offerte.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Offerte.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart_Offerte.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Offerte.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Offerte.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Offerte.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart_Offerte.Axis.Y2.TickmarkInterval = 10;
            this.ultraChart_Offerte.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Offerte.Axis.Y2.Visible = true;
            this.ultraChart_Offerte.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Offerte.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Offerte.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Offerte.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_Offerte.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Offerte.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Offerte.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Offerte.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChart_Offerte.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_Offerte.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Offerte.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Offerte.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Offerte.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Offerte.Axis.Z.LineThickness = 1;
            this.ultraChart_Offerte.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Offerte.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Offerte.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Offerte.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart_Offerte.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Offerte.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Offerte.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Offerte.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart_Offerte.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Offerte.Axis.Z.Visible = true;
            this.ultraChart_Offerte.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Offerte.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Offerte.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Offerte.Axis.Z2.Labels.ItemFormatString = "";
            this.ultraChart_Offerte.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Offerte.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Offerte.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultraChart_Offerte.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChart_Offerte.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_Offerte.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChart_Offerte.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_Offerte.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Offerte.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_Offerte.Axis.Z2.Labels.Visible = false;
            this.ultraChart_Offerte.Axis.Z2.LineThickness = 1;
            this.ultraChart_Offerte.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Offerte.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_Offerte.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Offerte.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart_Offerte.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_Offerte.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_Offerte.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_Offerte.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart_Offerte.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChart_Offerte.Axis.Z2.Visible = true;
            resources.ApplyResources(this.ultraChart_Offerte, "ultraChart_Offerte");
            this.ultraChart_Offerte.ColorModel.AlphaLevel = ((byte)(255));
            this.ultraChart_Offerte.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.PseudoGradient3D;
            this.ultraChart_Offerte.Effects.Effects.Add(gradientEffect4);
            this.ultraChart_Offerte.Name = "ultraChart_Offerte";
            this.ultraChart_Offerte.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ultraChart_Offerte.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // m_CSchliessen
            // 
            resources.ApplyResources(this.m_CSchliessen, "m_CSchliessen");
            this.m_CSchliessen.Name = "m_CSchliessen";
            this.m_CSchliessen.UseVisualStyleBackColor = true;
            this.m_CSchliessen.Click += new System.EventHandler(this.m_CSchliessen_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_CButton_UMsatz,
            this.m_CButton_Einkauf,
            this.m_CButton_Auftraege,
            this.m_CButton_Offerte});
            this.toolStrip1.MaximumSize = new System.Drawing.Size(155, 130);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // m_CButton_UMsatz
            // 
            resources.ApplyResources(this.m_CButton_UMsatz, "m_CButton_UMsatz");
            this.m_CButton_UMsatz.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.m_CButton_UMsatz.Name = "m_CButton_UMsatz";
            this.m_CButton_UMsatz.Click += new System.EventHandler(this.m_CButton_UMsatz_Click);
            // 
            // m_CButton_Einkauf
            // 
            resources.ApplyResources(this.m_CButton_Einkauf, "m_CButton_Einkauf");
            this.m_CButton_Einkauf.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.m_CButton_Einkauf.Name = "m_CButton_Einkauf";
            this.m_CButton_Einkauf.Click += new System.EventHandler(this.m_CButton_Einkauf_Click);
            // 
            // m_CButton_Auftraege
            // 
            resources.ApplyResources(this.m_CButton_Auftraege, "m_CButton_Auftraege");
            this.m_CButton_Auftraege.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.m_CButton_Auftraege.Name = "m_CButton_Auftraege";
            this.m_CButton_Auftraege.Click += new System.EventHandler(this.m_CButton_Auftraege_Click);
            // 
            // m_CButton_Offerte
            // 
            resources.ApplyResources(this.m_CButton_Offerte, "m_CButton_Offerte");
            this.m_CButton_Offerte.Name = "m_CButton_Offerte";
            this.m_CButton_Offerte.Click += new System.EventHandler(this.m_CButton_Offerte_Click);
            // 
            // BottomToolStripPanel
            // 
            resources.ApplyResources(this.BottomToolStripPanel, "BottomToolStripPanel");
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // TopToolStripPanel
            // 
            resources.ApplyResources(this.TopToolStripPanel, "TopToolStripPanel");
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // LeftToolStripPanel
            // 
            resources.ApplyResources(this.LeftToolStripPanel, "LeftToolStripPanel");
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // RightToolStripPanel
            // 
            resources.ApplyResources(this.RightToolStripPanel, "RightToolStripPanel");
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // m_CDrucken
            // 
            resources.ApplyResources(this.m_CDrucken, "m_CDrucken");
            this.m_CDrucken.Name = "m_CDrucken";
            this.m_CDrucken.UseVisualStyleBackColor = true;
            this.m_CDrucken.Click += new System.EventHandler(this.m_CDrucken_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.comboBox_Charttyp);
            this.groupBox1.Controls.Add(this.comboBox_Legend);
            this.groupBox1.Controls.Add(this.m_CAktualisieren);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numEdit_AuftragOffen);
            this.groupBox1.Controls.Add(this.numEdit_EinkaufOffen);
            this.groupBox1.Controls.Add(this.numEdit_UmsatzOffen);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dateTimePicker_GeschJahr);
            this.groupBox1.Controls.Add(this.numEdit_AuftragJahr);
            this.groupBox1.Controls.Add(this.numEdit_AuftragVor1Jahr);
            this.groupBox1.Controls.Add(this.numEdit_AuftragVor2Jahr);
            this.groupBox1.Controls.Add(this.numEdit_EinkaufJahr);
            this.groupBox1.Controls.Add(this.numEdit_EinkaufVor1Jahr);
            this.groupBox1.Controls.Add(this.numEdit_EinkaufVor2Jahr);
            this.groupBox1.Controls.Add(this.numEdit_UmsatzJahr);
            this.groupBox1.Controls.Add(this.numEdit_UmsatzVor1Jahr);
            this.groupBox1.Controls.Add(this.numEdit_UmsatzVor2Jahr);
            this.groupBox1.Controls.Add(this.m_CSpeichern);
            this.groupBox1.Controls.Add(this.checkBox_Geschaeftsjahr);
            this.groupBox1.Controls.Add(this.checkBox_Vor1Jahr);
            this.groupBox1.Controls.Add(this.checkBox_Vor2Jahre);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.m_CDrucken);
            this.groupBox1.Controls.Add(this.m_CSchliessen);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.MaximumSize = new System.Drawing.Size(0, 268);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // comboBox_Charttyp
            // 
            this.comboBox_Charttyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Charttyp.DropDownWidth = 120;
            this.comboBox_Charttyp.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Charttyp, "comboBox_Charttyp");
            this.comboBox_Charttyp.Name = "comboBox_Charttyp";
            this.comboBox_Charttyp.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Charttyp_SelectionChangeCommitted);
            // 
            // comboBox_Legend
            // 
            this.comboBox_Legend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Legend.DropDownWidth = 81;
            this.comboBox_Legend.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Legend, "comboBox_Legend");
            this.comboBox_Legend.Name = "comboBox_Legend";
            this.comboBox_Legend.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Legend_SelectionChangeCommitted);
            // 
            // m_CAktualisieren
            // 
            resources.ApplyResources(this.m_CAktualisieren, "m_CAktualisieren");
            this.m_CAktualisieren.Name = "m_CAktualisieren";
            this.m_CAktualisieren.UseVisualStyleBackColor = true;
            this.m_CAktualisieren.Click += new System.EventHandler(this.m_CAktualisieren_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numEdit_AuftragOffen
            // 
            this.numEdit_AuftragOffen.Decimals = 2;
            resources.ApplyResources(this.numEdit_AuftragOffen, "numEdit_AuftragOffen");
            this.numEdit_AuftragOffen.Name = "numEdit_AuftragOffen";
            // 
            // numEdit_EinkaufOffen
            // 
            this.numEdit_EinkaufOffen.Decimals = 2;
            resources.ApplyResources(this.numEdit_EinkaufOffen, "numEdit_EinkaufOffen");
            this.numEdit_EinkaufOffen.Name = "numEdit_EinkaufOffen";
            // 
            // numEdit_UmsatzOffen
            // 
            this.numEdit_UmsatzOffen.Decimals = 2;
            resources.ApplyResources(this.numEdit_UmsatzOffen, "numEdit_UmsatzOffen");
            this.numEdit_UmsatzOffen.Name = "numEdit_UmsatzOffen";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // dateTimePicker_GeschJahr
            // 
            this.dateTimePicker_GeschJahr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dateTimePicker_GeschJahr, "dateTimePicker_GeschJahr");
            this.dateTimePicker_GeschJahr.Name = "dateTimePicker_GeschJahr";
            this.dateTimePicker_GeschJahr.ValueChanged += new System.EventHandler(this.dateTimePicker_GeschJahr_ValueChanged);
            // 
            // numEdit_AuftragJahr
            // 
            this.numEdit_AuftragJahr.Decimals = 2;
            resources.ApplyResources(this.numEdit_AuftragJahr, "numEdit_AuftragJahr");
            this.numEdit_AuftragJahr.Name = "numEdit_AuftragJahr";
            // 
            // numEdit_AuftragVor1Jahr
            // 
            this.numEdit_AuftragVor1Jahr.Decimals = 2;
            resources.ApplyResources(this.numEdit_AuftragVor1Jahr, "numEdit_AuftragVor1Jahr");
            this.numEdit_AuftragVor1Jahr.Name = "numEdit_AuftragVor1Jahr";
            // 
            // numEdit_AuftragVor2Jahr
            // 
            this.numEdit_AuftragVor2Jahr.Decimals = 2;
            resources.ApplyResources(this.numEdit_AuftragVor2Jahr, "numEdit_AuftragVor2Jahr");
            this.numEdit_AuftragVor2Jahr.Name = "numEdit_AuftragVor2Jahr";
            // 
            // numEdit_EinkaufJahr
            // 
            this.numEdit_EinkaufJahr.Decimals = 2;
            resources.ApplyResources(this.numEdit_EinkaufJahr, "numEdit_EinkaufJahr");
            this.numEdit_EinkaufJahr.Name = "numEdit_EinkaufJahr";
            // 
            // numEdit_EinkaufVor1Jahr
            // 
            this.numEdit_EinkaufVor1Jahr.Decimals = 2;
            resources.ApplyResources(this.numEdit_EinkaufVor1Jahr, "numEdit_EinkaufVor1Jahr");
            this.numEdit_EinkaufVor1Jahr.Name = "numEdit_EinkaufVor1Jahr";
            // 
            // numEdit_EinkaufVor2Jahr
            // 
            this.numEdit_EinkaufVor2Jahr.Decimals = 2;
            resources.ApplyResources(this.numEdit_EinkaufVor2Jahr, "numEdit_EinkaufVor2Jahr");
            this.numEdit_EinkaufVor2Jahr.Name = "numEdit_EinkaufVor2Jahr";
            // 
            // numEdit_UmsatzJahr
            // 
            this.numEdit_UmsatzJahr.Decimals = 2;
            resources.ApplyResources(this.numEdit_UmsatzJahr, "numEdit_UmsatzJahr");
            this.numEdit_UmsatzJahr.Name = "numEdit_UmsatzJahr";
            // 
            // numEdit_UmsatzVor1Jahr
            // 
            this.numEdit_UmsatzVor1Jahr.Decimals = 2;
            resources.ApplyResources(this.numEdit_UmsatzVor1Jahr, "numEdit_UmsatzVor1Jahr");
            this.numEdit_UmsatzVor1Jahr.Name = "numEdit_UmsatzVor1Jahr";
            // 
            // numEdit_UmsatzVor2Jahr
            // 
            this.numEdit_UmsatzVor2Jahr.Decimals = 2;
            resources.ApplyResources(this.numEdit_UmsatzVor2Jahr, "numEdit_UmsatzVor2Jahr");
            this.numEdit_UmsatzVor2Jahr.Name = "numEdit_UmsatzVor2Jahr";
            // 
            // m_CSpeichern
            // 
            resources.ApplyResources(this.m_CSpeichern, "m_CSpeichern");
            this.m_CSpeichern.Name = "m_CSpeichern";
            this.m_CSpeichern.UseVisualStyleBackColor = true;
            this.m_CSpeichern.Click += new System.EventHandler(this.m_CSpeichern_Click);
            // 
            // checkBox_Geschaeftsjahr
            // 
            resources.ApplyResources(this.checkBox_Geschaeftsjahr, "checkBox_Geschaeftsjahr");
            this.checkBox_Geschaeftsjahr.Checked = true;
            this.checkBox_Geschaeftsjahr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Geschaeftsjahr.Name = "checkBox_Geschaeftsjahr";
            this.checkBox_Geschaeftsjahr.UseVisualStyleBackColor = true;
            this.checkBox_Geschaeftsjahr.CheckedChanged += new System.EventHandler(this.checkBox_Geschaeftsjahr_CheckedChanged);
            // 
            // checkBox_Vor1Jahr
            // 
            resources.ApplyResources(this.checkBox_Vor1Jahr, "checkBox_Vor1Jahr");
            this.checkBox_Vor1Jahr.Checked = true;
            this.checkBox_Vor1Jahr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Vor1Jahr.Name = "checkBox_Vor1Jahr";
            this.checkBox_Vor1Jahr.UseVisualStyleBackColor = true;
            this.checkBox_Vor1Jahr.CheckedChanged += new System.EventHandler(this.checkBox_Vor1Jahr_CheckedChanged);
            // 
            // checkBox_Vor2Jahre
            // 
            resources.ApplyResources(this.checkBox_Vor2Jahre, "checkBox_Vor2Jahre");
            this.checkBox_Vor2Jahre.Checked = true;
            this.checkBox_Vor2Jahre.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Vor2Jahre.Name = "checkBox_Vor2Jahre";
            this.checkBox_Vor2Jahre.UseVisualStyleBackColor = true;
            this.checkBox_Vor2Jahre.CheckedChanged += new System.EventHandler(this.checkBox_Vor2Jahre_CheckedChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // ChefUebersichtDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BottomToolStripPanel);
            this.Controls.Add(this.TopToolStripPanel);
            this.Controls.Add(this.LeftToolStripPanel);
            this.Controls.Add(this.RightToolStripPanel);
            this.Controls.Add(this.tableLayoutPanel1);
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "ChefUebersichtDlg";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChefUebersichtDlg_FormClosed);
            this.Load += new System.EventHandler(this.ChefUebersichtDlg_Load);
            this.tabPage_Umsatz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_Umsatz)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Einkauf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_Einkauf)).EndInit();
            this.tabPage_Auftraege.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_Auftraege)).EndInit();
            this.tabPage_Offerte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_Offerte)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
