/*
 * A Windows Forms dialog that gathers article selection criteria for a price calculation: an
 * article number range, a price schema, supplier, article group, price list, ABC code, three code
 * conditions and three field conditions. On load it fills its dropdowns from database queries,
 * each on its own connection from Program.g_SesamAMandant. It then applies the selected schema,
 * which enables or disables the supplier and price list boxes and shows the schema's source and
 * target prices. The search button checks the code conditions and stores padded range bounds in
 * m_ArtikelVon and m_ArtikelBis. It then passes this form to a new ArtikelKalkulationDlg, which is
 * shown only if its SetData returns true.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using TorroVel.Data;
using Sesam.Common;
using System.Data.Common;

namespace Kalkulation
{
	/// <summary>
	/// Auswahl der Artikel für die Preisberechnung.
	/// </summary>
	public class ArtikelSelectionDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button m_CArtikelVonSearch;
		private System.Windows.Forms.Button m_CSuchen;
		private System.Windows.Forms.ComboBox m_CSchema;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button m_CArtikelBisSearch;
		private System.Windows.Forms.ComboBox m_CFeld_3_Val;
		private System.Windows.Forms.ComboBox m_CFeld_2_Val;
		private System.Windows.Forms.ComboBox m_CFeld_1_Val;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button m_CCodesClear;
		private System.Windows.Forms.ComboBox m_CCode_3_Expr;
		private System.Windows.Forms.TextBox m_CCode_3_Target;
		private System.Windows.Forms.TextBox m_CCode_3_Val;
		private System.Windows.Forms.ComboBox m_CCode_2_Combi;
		private System.Windows.Forms.ComboBox m_CCode_1_Combi;
		private System.Windows.Forms.ComboBox m_CCode_2_Expr;
		private System.Windows.Forms.ComboBox m_CCode_1_Expr;
		private System.Windows.Forms.TextBox m_CCode_1_Target;
		private System.Windows.Forms.TextBox m_CCode_2_Target;
		private System.Windows.Forms.TextBox m_CCode_2_Val;
		private System.Windows.Forms.TextBox m_CCode_1_Val;
		private System.Windows.Forms.ComboBox m_CFeld_2_Combi;
		private System.Windows.Forms.ComboBox m_CFeld_1_Combi;
		private System.Windows.Forms.ComboBox m_CFeld_2_Expr;
		private System.Windows.Forms.Button m_CFeldsClear;
		private System.Windows.Forms.ComboBox m_CFeld_3_Expr;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox m_CFeld_1_Expr;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ComboBox m_CABCCode;
		private System.Windows.Forms.CheckBox m_CStandardlieferant;
		private System.Windows.Forms.TextBox m_CArtikelBis;
		private System.Windows.Forms.TextBox m_CArtikelVon;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Button m_CClose;
		private System.Windows.Forms.ComboBox m_CArtikelgruppe;
		private System.Windows.Forms.ComboBox m_CPreislisten;
		private System.Windows.Forms.ComboBox m_CLieferant;
		private System.Windows.Forms.TextBox m_CSelCodes_1;
		private TextBox m_CFeld_3_Target;
		private TextBox m_CFeld_1_Target;
		private TextBox m_CFeld_2_Target;
		private ToolTip m_CschemaTooltip;
		private Label m_CTarget;
		private Label m_CSource;
		private Label label4;
		private Label label2;
		private HelpProvider helpProvider;
		/// <summary>
		/// Trimmed and padded lower bound of the article number range, set by m_CSuchen_Click just
		/// before the calculation dialog is created; the Von and Bis fields are public so the
		/// bounds can be read from this form.
		/// </summary>
		public string m_ArtikelVon = "";
		public string m_ArtikelBis = "";

		/// <summary>
		/// Container for components that need disposal, such as the tooltip; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public ArtikelSelectionDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The icon is set after InitializeComponent so that it replaces whatever the resources
			// applied.
			this.Icon = Properties.Resources.Calculator_Accounting;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArtikelSelectionDlg));
            this.label1 = new System.Windows.Forms.Label();
            this.m_CArtikelVonSearch = new System.Windows.Forms.Button();
            this.m_CSuchen = new System.Windows.Forms.Button();
            this.m_CSchema = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_CArtikelBisSearch = new System.Windows.Forms.Button();
            this.m_CFeld_3_Val = new System.Windows.Forms.ComboBox();
            this.m_CFeld_2_Val = new System.Windows.Forms.ComboBox();
            this.m_CFeld_1_Val = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.m_CSelCodes_1 = new System.Windows.Forms.TextBox();
            this.m_CCodesClear = new System.Windows.Forms.Button();
            this.m_CCode_3_Expr = new System.Windows.Forms.ComboBox();
            this.m_CCode_3_Target = new System.Windows.Forms.TextBox();
            this.m_CCode_3_Val = new System.Windows.Forms.TextBox();
            this.m_CCode_2_Combi = new System.Windows.Forms.ComboBox();
            this.m_CCode_1_Combi = new System.Windows.Forms.ComboBox();
            this.m_CCode_2_Expr = new System.Windows.Forms.ComboBox();
            this.m_CCode_1_Expr = new System.Windows.Forms.ComboBox();
            this.m_CCode_1_Target = new System.Windows.Forms.TextBox();
            this.m_CCode_2_Target = new System.Windows.Forms.TextBox();
            this.m_CCode_2_Val = new System.Windows.Forms.TextBox();
            this.m_CCode_1_Val = new System.Windows.Forms.TextBox();
            this.m_CFeld_2_Combi = new System.Windows.Forms.ComboBox();
            this.m_CFeld_1_Combi = new System.Windows.Forms.ComboBox();
            this.m_CFeld_2_Expr = new System.Windows.Forms.ComboBox();
            this.m_CFeldsClear = new System.Windows.Forms.Button();
            this.m_CFeld_3_Expr = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_CArtikelgruppe = new System.Windows.Forms.ComboBox();
            this.m_CFeld_1_Expr = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.m_CPreislisten = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.m_CFeld_3_Target = new System.Windows.Forms.TextBox();
            this.m_CFeld_1_Target = new System.Windows.Forms.TextBox();
            this.m_CFeld_2_Target = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.m_CLieferant = new System.Windows.Forms.ComboBox();
            this.m_CABCCode = new System.Windows.Forms.ComboBox();
            this.m_CStandardlieferant = new System.Windows.Forms.CheckBox();
            this.m_CArtikelBis = new System.Windows.Forms.TextBox();
            this.m_CArtikelVon = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.m_CTarget = new System.Windows.Forms.Label();
            this.m_CSource = new System.Windows.Forms.Label();
            this.m_CClose = new System.Windows.Forms.Button();
            this.m_CschemaTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.helpProvider.SetHelpKeyword(this.label1, resources.GetString("label1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.label1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label1.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.label1, resources.GetString("label1.HelpString"));
            this.label1.Name = "label1";
            this.helpProvider.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // m_CArtikelVonSearch
            // 
            resources.ApplyResources(this.m_CArtikelVonSearch, "m_CArtikelVonSearch");
            this.helpProvider.SetHelpKeyword(this.m_CArtikelVonSearch, resources.GetString("m_CArtikelVonSearch.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CArtikelVonSearch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CArtikelVonSearch.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CArtikelVonSearch, resources.GetString("m_CArtikelVonSearch.HelpString"));
            this.m_CArtikelVonSearch.Name = "m_CArtikelVonSearch";
            this.helpProvider.SetShowHelp(this.m_CArtikelVonSearch, ((bool)(resources.GetObject("m_CArtikelVonSearch.ShowHelp"))));
            this.m_CArtikelVonSearch.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.m_CArtikelVonSearch, resources.GetString("m_CArtikelVonSearch.ToolTip"));
            this.m_CArtikelVonSearch.UseVisualStyleBackColor = true;
            this.m_CArtikelVonSearch.Click += new System.EventHandler(this.m_CArtikelVonSearch_Click);
            // 
            // m_CSuchen
            // 
            resources.ApplyResources(this.m_CSuchen, "m_CSuchen");
            this.helpProvider.SetHelpKeyword(this.m_CSuchen, resources.GetString("m_CSuchen.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CSuchen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CSuchen.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CSuchen, resources.GetString("m_CSuchen.HelpString"));
            this.m_CSuchen.Name = "m_CSuchen";
            this.helpProvider.SetShowHelp(this.m_CSuchen, ((bool)(resources.GetObject("m_CSuchen.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CSuchen, resources.GetString("m_CSuchen.ToolTip"));
            this.m_CSuchen.UseVisualStyleBackColor = true;
            this.m_CSuchen.Click += new System.EventHandler(this.m_CSuchen_Click);
            // 
            // m_CSchema
            // 
            resources.ApplyResources(this.m_CSchema, "m_CSchema");
            this.m_CSchema.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CSchema.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CSchema, resources.GetString("m_CSchema.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CSchema, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CSchema.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CSchema, resources.GetString("m_CSchema.HelpString"));
            this.m_CSchema.Name = "m_CSchema";
            this.helpProvider.SetShowHelp(this.m_CSchema, ((bool)(resources.GetObject("m_CSchema.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CSchema, resources.GetString("m_CSchema.ToolTip"));
            this.m_CSchema.SelectedValueChanged += new System.EventHandler(this.m_CSchema_SelectedValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.helpProvider.SetHelpKeyword(this.label3, resources.GetString("label3.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.label3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label3.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.label3, resources.GetString("label3.HelpString"));
            this.label3.Name = "label3";
            this.helpProvider.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // m_CArtikelBisSearch
            // 
            resources.ApplyResources(this.m_CArtikelBisSearch, "m_CArtikelBisSearch");
            this.helpProvider.SetHelpKeyword(this.m_CArtikelBisSearch, resources.GetString("m_CArtikelBisSearch.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CArtikelBisSearch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CArtikelBisSearch.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CArtikelBisSearch, resources.GetString("m_CArtikelBisSearch.HelpString"));
            this.m_CArtikelBisSearch.Name = "m_CArtikelBisSearch";
            this.helpProvider.SetShowHelp(this.m_CArtikelBisSearch, ((bool)(resources.GetObject("m_CArtikelBisSearch.ShowHelp"))));
            this.m_CArtikelBisSearch.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.m_CArtikelBisSearch, resources.GetString("m_CArtikelBisSearch.ToolTip"));
            this.m_CArtikelBisSearch.UseVisualStyleBackColor = true;
            this.m_CArtikelBisSearch.Click += new System.EventHandler(this.m_CArtikelBisSearch_Click);
            // 
            // m_CFeld_3_Val
            // 
            resources.ApplyResources(this.m_CFeld_3_Val, "m_CFeld_3_Val");
            this.m_CFeld_3_Val.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CFeld_3_Val.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CFeld_3_Val, resources.GetString("m_CFeld_3_Val.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CFeld_3_Val, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFeld_3_Val.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CFeld_3_Val, resources.GetString("m_CFeld_3_Val.HelpString"));
            this.m_CFeld_3_Val.Name = "m_CFeld_3_Val";
            this.helpProvider.SetShowHelp(this.m_CFeld_3_Val, ((bool)(resources.GetObject("m_CFeld_3_Val.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CFeld_3_Val, resources.GetString("m_CFeld_3_Val.ToolTip"));
            // 
            // m_CFeld_2_Val
            // 
            resources.ApplyResources(this.m_CFeld_2_Val, "m_CFeld_2_Val");
            this.m_CFeld_2_Val.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CFeld_2_Val.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CFeld_2_Val, resources.GetString("m_CFeld_2_Val.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CFeld_2_Val, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFeld_2_Val.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CFeld_2_Val, resources.GetString("m_CFeld_2_Val.HelpString"));
            this.m_CFeld_2_Val.Name = "m_CFeld_2_Val";
            this.helpProvider.SetShowHelp(this.m_CFeld_2_Val, ((bool)(resources.GetObject("m_CFeld_2_Val.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CFeld_2_Val, resources.GetString("m_CFeld_2_Val.ToolTip"));
            // 
            // m_CFeld_1_Val
            // 
            resources.ApplyResources(this.m_CFeld_1_Val, "m_CFeld_1_Val");
            this.m_CFeld_1_Val.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CFeld_1_Val.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CFeld_1_Val, resources.GetString("m_CFeld_1_Val.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CFeld_1_Val, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFeld_1_Val.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CFeld_1_Val, resources.GetString("m_CFeld_1_Val.HelpString"));
            this.m_CFeld_1_Val.Name = "m_CFeld_1_Val";
            this.helpProvider.SetShowHelp(this.m_CFeld_1_Val, ((bool)(resources.GetObject("m_CFeld_1_Val.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CFeld_1_Val, resources.GetString("m_CFeld_1_Val.ToolTip"));
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.m_CSelCodes_1);
            this.groupBox5.Controls.Add(this.m_CCodesClear);
            this.groupBox5.Controls.Add(this.m_CCode_3_Expr);
            this.groupBox5.Controls.Add(this.m_CCode_3_Target);
            this.groupBox5.Controls.Add(this.m_CCode_3_Val);
            this.groupBox5.Controls.Add(this.m_CCode_2_Combi);
            this.groupBox5.Controls.Add(this.m_CCode_1_Combi);
            this.groupBox5.Controls.Add(this.m_CCode_2_Expr);
            this.groupBox5.Controls.Add(this.m_CCode_1_Expr);
            this.groupBox5.Controls.Add(this.m_CCode_1_Target);
            this.groupBox5.Controls.Add(this.m_CCode_2_Target);
            this.groupBox5.Controls.Add(this.m_CCode_2_Val);
            this.groupBox5.Controls.Add(this.m_CCode_1_Val);
            this.helpProvider.SetHelpKeyword(this.groupBox5, resources.GetString("groupBox5.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.groupBox5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox5.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.groupBox5, resources.GetString("groupBox5.HelpString"));
            this.groupBox5.Name = "groupBox5";
            this.helpProvider.SetShowHelp(this.groupBox5, ((bool)(resources.GetObject("groupBox5.ShowHelp"))));
            this.groupBox5.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.groupBox5, resources.GetString("groupBox5.ToolTip"));
            // 
            // m_CSelCodes_1
            // 
            resources.ApplyResources(this.m_CSelCodes_1, "m_CSelCodes_1");
            this.helpProvider.SetHelpKeyword(this.m_CSelCodes_1, resources.GetString("m_CSelCodes_1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CSelCodes_1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CSelCodes_1.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CSelCodes_1, resources.GetString("m_CSelCodes_1.HelpString"));
            this.m_CSelCodes_1.Name = "m_CSelCodes_1";
            this.m_CSelCodes_1.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.m_CSelCodes_1, ((bool)(resources.GetObject("m_CSelCodes_1.ShowHelp"))));
            this.m_CSelCodes_1.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.m_CSelCodes_1, resources.GetString("m_CSelCodes_1.ToolTip"));
            // 
            // m_CCodesClear
            // 
            resources.ApplyResources(this.m_CCodesClear, "m_CCodesClear");
            this.helpProvider.SetHelpKeyword(this.m_CCodesClear, resources.GetString("m_CCodesClear.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CCodesClear, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CCodesClear.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CCodesClear, resources.GetString("m_CCodesClear.HelpString"));
            this.m_CCodesClear.Name = "m_CCodesClear";
            this.helpProvider.SetShowHelp(this.m_CCodesClear, ((bool)(resources.GetObject("m_CCodesClear.ShowHelp"))));
            this.m_CCodesClear.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.m_CCodesClear, resources.GetString("m_CCodesClear.ToolTip"));
            this.m_CCodesClear.UseVisualStyleBackColor = true;
            this.m_CCodesClear.Click += new System.EventHandler(this.m_CCodesClear_Click);
            // 
            // m_CCode_3_Expr
            // 
            resources.ApplyResources(this.m_CCode_3_Expr, "m_CCode_3_Expr");
            this.m_CCode_3_Expr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CCode_3_Expr.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CCode_3_Expr, resources.GetString("m_CCode_3_Expr.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CCode_3_Expr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CCode_3_Expr.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CCode_3_Expr, resources.GetString("m_CCode_3_Expr.HelpString"));
            this.m_CCode_3_Expr.Items.AddRange(new object[] {
            resources.GetString("m_CCode_3_Expr.Items"),
            resources.GetString("m_CCode_3_Expr.Items1"),
            resources.GetString("m_CCode_3_Expr.Items2"),
            resources.GetString("m_CCode_3_Expr.Items3"),
            resources.GetString("m_CCode_3_Expr.Items4"),
            resources.GetString("m_CCode_3_Expr.Items5"),
            resources.GetString("m_CCode_3_Expr.Items6")});
            this.m_CCode_3_Expr.Name = "m_CCode_3_Expr";
            this.helpProvider.SetShowHelp(this.m_CCode_3_Expr, ((bool)(resources.GetObject("m_CCode_3_Expr.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CCode_3_Expr, resources.GetString("m_CCode_3_Expr.ToolTip"));
            // 
            // m_CCode_3_Target
            // 
            resources.ApplyResources(this.m_CCode_3_Target, "m_CCode_3_Target");
            this.helpProvider.SetHelpKeyword(this.m_CCode_3_Target, resources.GetString("m_CCode_3_Target.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CCode_3_Target, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CCode_3_Target.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CCode_3_Target, resources.GetString("m_CCode_3_Target.HelpString"));
            this.m_CCode_3_Target.Name = "m_CCode_3_Target";
            this.helpProvider.SetShowHelp(this.m_CCode_3_Target, ((bool)(resources.GetObject("m_CCode_3_Target.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CCode_3_Target, resources.GetString("m_CCode_3_Target.ToolTip"));
            // 
            // m_CCode_3_Val
            // 
            resources.ApplyResources(this.m_CCode_3_Val, "m_CCode_3_Val");
            this.helpProvider.SetHelpKeyword(this.m_CCode_3_Val, resources.GetString("m_CCode_3_Val.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CCode_3_Val, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CCode_3_Val.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CCode_3_Val, resources.GetString("m_CCode_3_Val.HelpString"));
            this.m_CCode_3_Val.Name = "m_CCode_3_Val";
            this.m_CCode_3_Val.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.m_CCode_3_Val, ((bool)(resources.GetObject("m_CCode_3_Val.ShowHelp"))));
            this.m_CCode_3_Val.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.m_CCode_3_Val, resources.GetString("m_CCode_3_Val.ToolTip"));
            // 
            // m_CCode_2_Combi
            // 
            resources.ApplyResources(this.m_CCode_2_Combi, "m_CCode_2_Combi");
            this.m_CCode_2_Combi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CCode_2_Combi.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CCode_2_Combi, resources.GetString("m_CCode_2_Combi.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CCode_2_Combi, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CCode_2_Combi.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CCode_2_Combi, resources.GetString("m_CCode_2_Combi.HelpString"));
            this.m_CCode_2_Combi.Items.AddRange(new object[] {
            resources.GetString("m_CCode_2_Combi.Items"),
            resources.GetString("m_CCode_2_Combi.Items1"),
            resources.GetString("m_CCode_2_Combi.Items2")});
            this.m_CCode_2_Combi.Name = "m_CCode_2_Combi";
            this.helpProvider.SetShowHelp(this.m_CCode_2_Combi, ((bool)(resources.GetObject("m_CCode_2_Combi.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CCode_2_Combi, resources.GetString("m_CCode_2_Combi.ToolTip"));
            // 
            // m_CCode_1_Combi
            // 
            resources.ApplyResources(this.m_CCode_1_Combi, "m_CCode_1_Combi");
            this.m_CCode_1_Combi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CCode_1_Combi.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CCode_1_Combi, resources.GetString("m_CCode_1_Combi.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CCode_1_Combi, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CCode_1_Combi.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CCode_1_Combi, resources.GetString("m_CCode_1_Combi.HelpString"));
            this.m_CCode_1_Combi.Items.AddRange(new object[] {
            resources.GetString("m_CCode_1_Combi.Items"),
            resources.GetString("m_CCode_1_Combi.Items1"),
            resources.GetString("m_CCode_1_Combi.Items2")});
            this.m_CCode_1_Combi.Name = "m_CCode_1_Combi";
            this.helpProvider.SetShowHelp(this.m_CCode_1_Combi, ((bool)(resources.GetObject("m_CCode_1_Combi.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CCode_1_Combi, resources.GetString("m_CCode_1_Combi.ToolTip"));
            // 
            // m_CCode_2_Expr
            // 
            resources.ApplyResources(this.m_CCode_2_Expr, "m_CCode_2_Expr");
            this.m_CCode_2_Expr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CCode_2_Expr.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CCode_2_Expr, resources.GetString("m_CCode_2_Expr.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CCode_2_Expr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CCode_2_Expr.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CCode_2_Expr, resources.GetString("m_CCode_2_Expr.HelpString"));
            this.m_CCode_2_Expr.Items.AddRange(new object[] {
            resources.GetString("m_CCode_2_Expr.Items"),
            resources.GetString("m_CCode_2_Expr.Items1"),
            resources.GetString("m_CCode_2_Expr.Items2"),
            resources.GetString("m_CCode_2_Expr.Items3"),
            resources.GetString("m_CCode_2_Expr.Items4"),
            resources.GetString("m_CCode_2_Expr.Items5"),
            resources.GetString("m_CCode_2_Expr.Items6")});
            this.m_CCode_2_Expr.Name = "m_CCode_2_Expr";
            this.helpProvider.SetShowHelp(this.m_CCode_2_Expr, ((bool)(resources.GetObject("m_CCode_2_Expr.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CCode_2_Expr, resources.GetString("m_CCode_2_Expr.ToolTip"));
            // 
            // m_CCode_1_Expr
            // 
            resources.ApplyResources(this.m_CCode_1_Expr, "m_CCode_1_Expr");
            this.m_CCode_1_Expr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CCode_1_Expr.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CCode_1_Expr, resources.GetString("m_CCode_1_Expr.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CCode_1_Expr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CCode_1_Expr.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CCode_1_Expr, resources.GetString("m_CCode_1_Expr.HelpString"));
            this.m_CCode_1_Expr.Items.AddRange(new object[] {
            resources.GetString("m_CCode_1_Expr.Items"),
            resources.GetString("m_CCode_1_Expr.Items1"),
            resources.GetString("m_CCode_1_Expr.Items2"),
            resources.GetString("m_CCode_1_Expr.Items3"),
            resources.GetString("m_CCode_1_Expr.Items4"),
            resources.GetString("m_CCode_1_Expr.Items5"),
            resources.GetString("m_CCode_1_Expr.Items6")});
            this.m_CCode_1_Expr.Name = "m_CCode_1_Expr";
            this.helpProvider.SetShowHelp(this.m_CCode_1_Expr, ((bool)(resources.GetObject("m_CCode_1_Expr.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CCode_1_Expr, resources.GetString("m_CCode_1_Expr.ToolTip"));
            // 
            // m_CCode_1_Target
            // 
            resources.ApplyResources(this.m_CCode_1_Target, "m_CCode_1_Target");
            this.helpProvider.SetHelpKeyword(this.m_CCode_1_Target, resources.GetString("m_CCode_1_Target.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CCode_1_Target, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CCode_1_Target.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CCode_1_Target, resources.GetString("m_CCode_1_Target.HelpString"));
            this.m_CCode_1_Target.Name = "m_CCode_1_Target";
            this.helpProvider.SetShowHelp(this.m_CCode_1_Target, ((bool)(resources.GetObject("m_CCode_1_Target.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CCode_1_Target, resources.GetString("m_CCode_1_Target.ToolTip"));
            // 
            // m_CCode_2_Target
            // 
            resources.ApplyResources(this.m_CCode_2_Target, "m_CCode_2_Target");
            this.helpProvider.SetHelpKeyword(this.m_CCode_2_Target, resources.GetString("m_CCode_2_Target.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CCode_2_Target, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CCode_2_Target.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CCode_2_Target, resources.GetString("m_CCode_2_Target.HelpString"));
            this.m_CCode_2_Target.Name = "m_CCode_2_Target";
            this.helpProvider.SetShowHelp(this.m_CCode_2_Target, ((bool)(resources.GetObject("m_CCode_2_Target.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CCode_2_Target, resources.GetString("m_CCode_2_Target.ToolTip"));
            // 
            // m_CCode_2_Val
            // 
            resources.ApplyResources(this.m_CCode_2_Val, "m_CCode_2_Val");
            this.helpProvider.SetHelpKeyword(this.m_CCode_2_Val, resources.GetString("m_CCode_2_Val.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CCode_2_Val, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CCode_2_Val.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CCode_2_Val, resources.GetString("m_CCode_2_Val.HelpString"));
            this.m_CCode_2_Val.Name = "m_CCode_2_Val";
            this.m_CCode_2_Val.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.m_CCode_2_Val, ((bool)(resources.GetObject("m_CCode_2_Val.ShowHelp"))));
            this.m_CCode_2_Val.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.m_CCode_2_Val, resources.GetString("m_CCode_2_Val.ToolTip"));
            // 
            // m_CCode_1_Val
            // 
            resources.ApplyResources(this.m_CCode_1_Val, "m_CCode_1_Val");
            this.helpProvider.SetHelpKeyword(this.m_CCode_1_Val, resources.GetString("m_CCode_1_Val.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CCode_1_Val, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CCode_1_Val.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CCode_1_Val, resources.GetString("m_CCode_1_Val.HelpString"));
            this.m_CCode_1_Val.Name = "m_CCode_1_Val";
            this.m_CCode_1_Val.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.m_CCode_1_Val, ((bool)(resources.GetObject("m_CCode_1_Val.ShowHelp"))));
            this.m_CCode_1_Val.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.m_CCode_1_Val, resources.GetString("m_CCode_1_Val.ToolTip"));
            // 
            // m_CFeld_2_Combi
            // 
            resources.ApplyResources(this.m_CFeld_2_Combi, "m_CFeld_2_Combi");
            this.m_CFeld_2_Combi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CFeld_2_Combi.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CFeld_2_Combi, resources.GetString("m_CFeld_2_Combi.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CFeld_2_Combi, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFeld_2_Combi.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CFeld_2_Combi, resources.GetString("m_CFeld_2_Combi.HelpString"));
            this.m_CFeld_2_Combi.Items.AddRange(new object[] {
            resources.GetString("m_CFeld_2_Combi.Items"),
            resources.GetString("m_CFeld_2_Combi.Items1"),
            resources.GetString("m_CFeld_2_Combi.Items2")});
            this.m_CFeld_2_Combi.Name = "m_CFeld_2_Combi";
            this.helpProvider.SetShowHelp(this.m_CFeld_2_Combi, ((bool)(resources.GetObject("m_CFeld_2_Combi.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CFeld_2_Combi, resources.GetString("m_CFeld_2_Combi.ToolTip"));
            // 
            // m_CFeld_1_Combi
            // 
            resources.ApplyResources(this.m_CFeld_1_Combi, "m_CFeld_1_Combi");
            this.m_CFeld_1_Combi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CFeld_1_Combi.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CFeld_1_Combi, resources.GetString("m_CFeld_1_Combi.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CFeld_1_Combi, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFeld_1_Combi.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CFeld_1_Combi, resources.GetString("m_CFeld_1_Combi.HelpString"));
            this.m_CFeld_1_Combi.Items.AddRange(new object[] {
            resources.GetString("m_CFeld_1_Combi.Items"),
            resources.GetString("m_CFeld_1_Combi.Items1"),
            resources.GetString("m_CFeld_1_Combi.Items2")});
            this.m_CFeld_1_Combi.Name = "m_CFeld_1_Combi";
            this.helpProvider.SetShowHelp(this.m_CFeld_1_Combi, ((bool)(resources.GetObject("m_CFeld_1_Combi.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CFeld_1_Combi, resources.GetString("m_CFeld_1_Combi.ToolTip"));
            // 
            // m_CFeld_2_Expr
            // 
            resources.ApplyResources(this.m_CFeld_2_Expr, "m_CFeld_2_Expr");
            this.m_CFeld_2_Expr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CFeld_2_Expr.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CFeld_2_Expr, resources.GetString("m_CFeld_2_Expr.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CFeld_2_Expr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFeld_2_Expr.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CFeld_2_Expr, resources.GetString("m_CFeld_2_Expr.HelpString"));
            this.m_CFeld_2_Expr.Items.AddRange(new object[] {
            resources.GetString("m_CFeld_2_Expr.Items"),
            resources.GetString("m_CFeld_2_Expr.Items1"),
            resources.GetString("m_CFeld_2_Expr.Items2"),
            resources.GetString("m_CFeld_2_Expr.Items3"),
            resources.GetString("m_CFeld_2_Expr.Items4"),
            resources.GetString("m_CFeld_2_Expr.Items5"),
            resources.GetString("m_CFeld_2_Expr.Items6"),
            resources.GetString("m_CFeld_2_Expr.Items7")});
            this.m_CFeld_2_Expr.Name = "m_CFeld_2_Expr";
            this.helpProvider.SetShowHelp(this.m_CFeld_2_Expr, ((bool)(resources.GetObject("m_CFeld_2_Expr.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CFeld_2_Expr, resources.GetString("m_CFeld_2_Expr.ToolTip"));
            // 
            // m_CFeldsClear
            // 
            resources.ApplyResources(this.m_CFeldsClear, "m_CFeldsClear");
            this.helpProvider.SetHelpKeyword(this.m_CFeldsClear, resources.GetString("m_CFeldsClear.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CFeldsClear, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFeldsClear.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CFeldsClear, resources.GetString("m_CFeldsClear.HelpString"));
            this.m_CFeldsClear.Name = "m_CFeldsClear";
            this.helpProvider.SetShowHelp(this.m_CFeldsClear, ((bool)(resources.GetObject("m_CFeldsClear.ShowHelp"))));
            this.m_CFeldsClear.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.m_CFeldsClear, resources.GetString("m_CFeldsClear.ToolTip"));
            this.m_CFeldsClear.UseVisualStyleBackColor = true;
            this.m_CFeldsClear.Click += new System.EventHandler(this.m_CFeldsClear_Click);
            // 
            // m_CFeld_3_Expr
            // 
            resources.ApplyResources(this.m_CFeld_3_Expr, "m_CFeld_3_Expr");
            this.m_CFeld_3_Expr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CFeld_3_Expr.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CFeld_3_Expr, resources.GetString("m_CFeld_3_Expr.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CFeld_3_Expr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFeld_3_Expr.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CFeld_3_Expr, resources.GetString("m_CFeld_3_Expr.HelpString"));
            this.m_CFeld_3_Expr.Items.AddRange(new object[] {
            resources.GetString("m_CFeld_3_Expr.Items"),
            resources.GetString("m_CFeld_3_Expr.Items1"),
            resources.GetString("m_CFeld_3_Expr.Items2"),
            resources.GetString("m_CFeld_3_Expr.Items3"),
            resources.GetString("m_CFeld_3_Expr.Items4"),
            resources.GetString("m_CFeld_3_Expr.Items5"),
            resources.GetString("m_CFeld_3_Expr.Items6"),
            resources.GetString("m_CFeld_3_Expr.Items7")});
            this.m_CFeld_3_Expr.Name = "m_CFeld_3_Expr";
            this.helpProvider.SetShowHelp(this.m_CFeld_3_Expr, ((bool)(resources.GetObject("m_CFeld_3_Expr.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CFeld_3_Expr, resources.GetString("m_CFeld_3_Expr.ToolTip"));
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.m_CArtikelgruppe);
            this.helpProvider.SetHelpKeyword(this.groupBox2, resources.GetString("groupBox2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.groupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox2.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.groupBox2, resources.GetString("groupBox2.HelpString"));
            this.groupBox2.Name = "groupBox2";
            this.helpProvider.SetShowHelp(this.groupBox2, ((bool)(resources.GetObject("groupBox2.ShowHelp"))));
            this.groupBox2.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip"));
            // 
            // m_CArtikelgruppe
            // 
            resources.ApplyResources(this.m_CArtikelgruppe, "m_CArtikelgruppe");
            this.m_CArtikelgruppe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CArtikelgruppe.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CArtikelgruppe, resources.GetString("m_CArtikelgruppe.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CArtikelgruppe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CArtikelgruppe.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CArtikelgruppe, resources.GetString("m_CArtikelgruppe.HelpString"));
            this.m_CArtikelgruppe.Name = "m_CArtikelgruppe";
            this.helpProvider.SetShowHelp(this.m_CArtikelgruppe, ((bool)(resources.GetObject("m_CArtikelgruppe.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CArtikelgruppe, resources.GetString("m_CArtikelgruppe.ToolTip"));
            // 
            // m_CFeld_1_Expr
            // 
            resources.ApplyResources(this.m_CFeld_1_Expr, "m_CFeld_1_Expr");
            this.m_CFeld_1_Expr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CFeld_1_Expr.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CFeld_1_Expr, resources.GetString("m_CFeld_1_Expr.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CFeld_1_Expr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFeld_1_Expr.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CFeld_1_Expr, resources.GetString("m_CFeld_1_Expr.HelpString"));
            this.m_CFeld_1_Expr.Items.AddRange(new object[] {
            resources.GetString("m_CFeld_1_Expr.Items"),
            resources.GetString("m_CFeld_1_Expr.Items1"),
            resources.GetString("m_CFeld_1_Expr.Items2"),
            resources.GetString("m_CFeld_1_Expr.Items3"),
            resources.GetString("m_CFeld_1_Expr.Items4"),
            resources.GetString("m_CFeld_1_Expr.Items5"),
            resources.GetString("m_CFeld_1_Expr.Items6"),
            resources.GetString("m_CFeld_1_Expr.Items7")});
            this.m_CFeld_1_Expr.Name = "m_CFeld_1_Expr";
            this.helpProvider.SetShowHelp(this.m_CFeld_1_Expr, ((bool)(resources.GetObject("m_CFeld_1_Expr.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CFeld_1_Expr, resources.GetString("m_CFeld_1_Expr.ToolTip"));
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.m_CPreislisten);
            this.helpProvider.SetHelpKeyword(this.groupBox3, resources.GetString("groupBox3.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.groupBox3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox3.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.groupBox3, resources.GetString("groupBox3.HelpString"));
            this.groupBox3.Name = "groupBox3";
            this.helpProvider.SetShowHelp(this.groupBox3, ((bool)(resources.GetObject("groupBox3.ShowHelp"))));
            this.groupBox3.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.groupBox3, resources.GetString("groupBox3.ToolTip"));
            // 
            // m_CPreislisten
            // 
            resources.ApplyResources(this.m_CPreislisten, "m_CPreislisten");
            this.m_CPreislisten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CPreislisten.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CPreislisten, resources.GetString("m_CPreislisten.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CPreislisten, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CPreislisten.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CPreislisten, resources.GetString("m_CPreislisten.HelpString"));
            this.m_CPreislisten.Name = "m_CPreislisten";
            this.helpProvider.SetShowHelp(this.m_CPreislisten, ((bool)(resources.GetObject("m_CPreislisten.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CPreislisten, resources.GetString("m_CPreislisten.ToolTip"));
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.m_CFeld_3_Target);
            this.groupBox6.Controls.Add(this.m_CFeld_1_Target);
            this.groupBox6.Controls.Add(this.m_CFeld_2_Target);
            this.groupBox6.Controls.Add(this.m_CFeld_3_Val);
            this.groupBox6.Controls.Add(this.m_CFeld_2_Val);
            this.groupBox6.Controls.Add(this.m_CFeld_1_Val);
            this.groupBox6.Controls.Add(this.m_CFeldsClear);
            this.groupBox6.Controls.Add(this.m_CFeld_3_Expr);
            this.groupBox6.Controls.Add(this.m_CFeld_2_Combi);
            this.groupBox6.Controls.Add(this.m_CFeld_1_Combi);
            this.groupBox6.Controls.Add(this.m_CFeld_2_Expr);
            this.groupBox6.Controls.Add(this.m_CFeld_1_Expr);
            this.helpProvider.SetHelpKeyword(this.groupBox6, resources.GetString("groupBox6.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.groupBox6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox6.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.groupBox6, resources.GetString("groupBox6.HelpString"));
            this.groupBox6.Name = "groupBox6";
            this.helpProvider.SetShowHelp(this.groupBox6, ((bool)(resources.GetObject("groupBox6.ShowHelp"))));
            this.groupBox6.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.groupBox6, resources.GetString("groupBox6.ToolTip"));
            // 
            // m_CFeld_3_Target
            // 
            resources.ApplyResources(this.m_CFeld_3_Target, "m_CFeld_3_Target");
            this.helpProvider.SetHelpKeyword(this.m_CFeld_3_Target, resources.GetString("m_CFeld_3_Target.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CFeld_3_Target, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFeld_3_Target.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CFeld_3_Target, resources.GetString("m_CFeld_3_Target.HelpString"));
            this.m_CFeld_3_Target.Name = "m_CFeld_3_Target";
            this.helpProvider.SetShowHelp(this.m_CFeld_3_Target, ((bool)(resources.GetObject("m_CFeld_3_Target.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CFeld_3_Target, resources.GetString("m_CFeld_3_Target.ToolTip"));
            // 
            // m_CFeld_1_Target
            // 
            resources.ApplyResources(this.m_CFeld_1_Target, "m_CFeld_1_Target");
            this.helpProvider.SetHelpKeyword(this.m_CFeld_1_Target, resources.GetString("m_CFeld_1_Target.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CFeld_1_Target, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFeld_1_Target.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CFeld_1_Target, resources.GetString("m_CFeld_1_Target.HelpString"));
            this.m_CFeld_1_Target.Name = "m_CFeld_1_Target";
            this.helpProvider.SetShowHelp(this.m_CFeld_1_Target, ((bool)(resources.GetObject("m_CFeld_1_Target.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CFeld_1_Target, resources.GetString("m_CFeld_1_Target.ToolTip"));
            // 
            // m_CFeld_2_Target
            // 
            resources.ApplyResources(this.m_CFeld_2_Target, "m_CFeld_2_Target");
            this.helpProvider.SetHelpKeyword(this.m_CFeld_2_Target, resources.GetString("m_CFeld_2_Target.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CFeld_2_Target, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFeld_2_Target.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CFeld_2_Target, resources.GetString("m_CFeld_2_Target.HelpString"));
            this.m_CFeld_2_Target.Name = "m_CFeld_2_Target";
            this.helpProvider.SetShowHelp(this.m_CFeld_2_Target, ((bool)(resources.GetObject("m_CFeld_2_Target.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CFeld_2_Target, resources.GetString("m_CFeld_2_Target.ToolTip"));
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.m_CLieferant);
            this.helpProvider.SetHelpKeyword(this.groupBox4, resources.GetString("groupBox4.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.groupBox4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox4.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.groupBox4, resources.GetString("groupBox4.HelpString"));
            this.groupBox4.Name = "groupBox4";
            this.helpProvider.SetShowHelp(this.groupBox4, ((bool)(resources.GetObject("groupBox4.ShowHelp"))));
            this.groupBox4.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.groupBox4, resources.GetString("groupBox4.ToolTip"));
            // 
            // m_CLieferant
            // 
            resources.ApplyResources(this.m_CLieferant, "m_CLieferant");
            this.m_CLieferant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CLieferant.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CLieferant, resources.GetString("m_CLieferant.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CLieferant, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CLieferant.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CLieferant, resources.GetString("m_CLieferant.HelpString"));
            this.m_CLieferant.Name = "m_CLieferant";
            this.helpProvider.SetShowHelp(this.m_CLieferant, ((bool)(resources.GetObject("m_CLieferant.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CLieferant, resources.GetString("m_CLieferant.ToolTip"));
            this.m_CLieferant.SelectedIndexChanged += new System.EventHandler(this.m_CLieferant_SelectedIndexChanged);
            // 
            // m_CABCCode
            // 
            resources.ApplyResources(this.m_CABCCode, "m_CABCCode");
            this.m_CABCCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CABCCode.FormattingEnabled = true;
            this.helpProvider.SetHelpKeyword(this.m_CABCCode, resources.GetString("m_CABCCode.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CABCCode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CABCCode.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CABCCode, resources.GetString("m_CABCCode.HelpString"));
            this.m_CABCCode.Items.AddRange(new object[] {
            resources.GetString("m_CABCCode.Items"),
            resources.GetString("m_CABCCode.Items1"),
            resources.GetString("m_CABCCode.Items2"),
            resources.GetString("m_CABCCode.Items3")});
            this.m_CABCCode.Name = "m_CABCCode";
            this.helpProvider.SetShowHelp(this.m_CABCCode, ((bool)(resources.GetObject("m_CABCCode.ShowHelp"))));
            this.m_CABCCode.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.m_CABCCode, resources.GetString("m_CABCCode.ToolTip"));
            // 
            // m_CStandardlieferant
            // 
            resources.ApplyResources(this.m_CStandardlieferant, "m_CStandardlieferant");
            this.helpProvider.SetHelpKeyword(this.m_CStandardlieferant, resources.GetString("m_CStandardlieferant.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CStandardlieferant, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CStandardlieferant.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CStandardlieferant, resources.GetString("m_CStandardlieferant.HelpString"));
            this.m_CStandardlieferant.Name = "m_CStandardlieferant";
            this.helpProvider.SetShowHelp(this.m_CStandardlieferant, ((bool)(resources.GetObject("m_CStandardlieferant.ShowHelp"))));
            this.m_CStandardlieferant.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.m_CStandardlieferant, resources.GetString("m_CStandardlieferant.ToolTip"));
            this.m_CStandardlieferant.UseVisualStyleBackColor = true;
            // 
            // m_CArtikelBis
            // 
            resources.ApplyResources(this.m_CArtikelBis, "m_CArtikelBis");
            this.helpProvider.SetHelpKeyword(this.m_CArtikelBis, resources.GetString("m_CArtikelBis.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CArtikelBis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CArtikelBis.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CArtikelBis, resources.GetString("m_CArtikelBis.HelpString"));
            this.m_CArtikelBis.Name = "m_CArtikelBis";
            this.helpProvider.SetShowHelp(this.m_CArtikelBis, ((bool)(resources.GetObject("m_CArtikelBis.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CArtikelBis, resources.GetString("m_CArtikelBis.ToolTip"));
            // 
            // m_CArtikelVon
            // 
            resources.ApplyResources(this.m_CArtikelVon, "m_CArtikelVon");
            this.helpProvider.SetHelpKeyword(this.m_CArtikelVon, resources.GetString("m_CArtikelVon.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CArtikelVon, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CArtikelVon.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CArtikelVon, resources.GetString("m_CArtikelVon.HelpString"));
            this.m_CArtikelVon.Name = "m_CArtikelVon";
            this.helpProvider.SetShowHelp(this.m_CArtikelVon, ((bool)(resources.GetObject("m_CArtikelVon.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CArtikelVon, resources.GetString("m_CArtikelVon.ToolTip"));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.m_CArtikelBis);
            this.groupBox1.Controls.Add(this.m_CArtikelVon);
            this.groupBox1.Controls.Add(this.m_CArtikelVonSearch);
            this.groupBox1.Controls.Add(this.m_CArtikelBisSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.helpProvider.SetHelpKeyword(this.groupBox1, resources.GetString("groupBox1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.groupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox1.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.groupBox1, resources.GetString("groupBox1.HelpString"));
            this.groupBox1.Name = "groupBox1";
            this.helpProvider.SetShowHelp(this.groupBox1, ((bool)(resources.GetObject("groupBox1.ShowHelp"))));
            this.groupBox1.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.m_CTarget);
            this.groupBox7.Controls.Add(this.m_CSource);
            this.groupBox7.Controls.Add(this.m_CSchema);
            this.helpProvider.SetHelpKeyword(this.groupBox7, resources.GetString("groupBox7.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.groupBox7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox7.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.groupBox7, resources.GetString("groupBox7.HelpString"));
            this.groupBox7.Name = "groupBox7";
            this.helpProvider.SetShowHelp(this.groupBox7, ((bool)(resources.GetObject("groupBox7.ShowHelp"))));
            this.groupBox7.TabStop = false;
            this.m_CschemaTooltip.SetToolTip(this.groupBox7, resources.GetString("groupBox7.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.helpProvider.SetHelpKeyword(this.label4, resources.GetString("label4.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.label4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label4.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.label4, resources.GetString("label4.HelpString"));
            this.label4.Name = "label4";
            this.helpProvider.SetShowHelp(this.label4, ((bool)(resources.GetObject("label4.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.helpProvider.SetHelpKeyword(this.label2, resources.GetString("label2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.label2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label2.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.label2, resources.GetString("label2.HelpString"));
            this.label2.Name = "label2";
            this.helpProvider.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // m_CTarget
            // 
            resources.ApplyResources(this.m_CTarget, "m_CTarget");
            this.m_CTarget.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.helpProvider.SetHelpKeyword(this.m_CTarget, resources.GetString("m_CTarget.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CTarget, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CTarget.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CTarget, resources.GetString("m_CTarget.HelpString"));
            this.m_CTarget.Name = "m_CTarget";
            this.helpProvider.SetShowHelp(this.m_CTarget, ((bool)(resources.GetObject("m_CTarget.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CTarget, resources.GetString("m_CTarget.ToolTip"));
            // 
            // m_CSource
            // 
            resources.ApplyResources(this.m_CSource, "m_CSource");
            this.m_CSource.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.helpProvider.SetHelpKeyword(this.m_CSource, resources.GetString("m_CSource.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CSource, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CSource.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CSource, resources.GetString("m_CSource.HelpString"));
            this.m_CSource.Name = "m_CSource";
            this.helpProvider.SetShowHelp(this.m_CSource, ((bool)(resources.GetObject("m_CSource.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CSource, resources.GetString("m_CSource.ToolTip"));
            // 
            // m_CClose
            // 
            resources.ApplyResources(this.m_CClose, "m_CClose");
            this.m_CClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider.SetHelpKeyword(this.m_CClose, resources.GetString("m_CClose.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_CClose, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CClose.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_CClose, resources.GetString("m_CClose.HelpString"));
            this.m_CClose.Name = "m_CClose";
            this.helpProvider.SetShowHelp(this.m_CClose, ((bool)(resources.GetObject("m_CClose.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this.m_CClose, resources.GetString("m_CClose.ToolTip"));
            this.m_CClose.UseVisualStyleBackColor = true;
            this.m_CClose.Click += new System.EventHandler(this.m_CClose_Click);
            // 
            // m_CschemaTooltip
            // 
            this.m_CschemaTooltip.AutoPopDelay = 5000;
            this.m_CschemaTooltip.InitialDelay = 200;
            this.m_CschemaTooltip.ReshowDelay = 100;
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // ArtikelSelectionDlg
            // 
            this.AcceptButton = this.m_CSuchen;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_CClose;
            this.Controls.Add(this.m_CClose);
            this.Controls.Add(this.m_CABCCode);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.m_CStandardlieferant);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.m_CSuchen);
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.MaximizeBox = false;
            this.Name = "ArtikelSelectionDlg";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.m_CschemaTooltip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.ArtikelSelectionDlg_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

		#region Event Handlers

        private void ArtikelSelectionDlg_Load(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// Tools.Init runs before any binding because m_CSchema_SelectedValueChanged looks up
			// names in Tools lists, and binding the schema box can already raise that event.
			Tools.Init();

			m_CLieferant.DataSource = GetLieferanten();
			m_CLieferant.DisplayMember = "Bez";
			m_CLieferant.ValueMember = "Wert";
			// Binding selects the first item automatically, so the selection is cleared here; the
			// schema handler below then picks index 0 if the schema allows a supplier.
			m_CLieferant.SelectedIndex = -1;

			// Only the first table of the returned DataSet is bound; its ID column becomes
			// SelectedValue, which the schema handler converts to an int.
			m_CSchema.DataSource = GetSchema().Tables[0];
			m_CSchema.DisplayMember = "Name";
			m_CSchema.ValueMember = "ID";

			m_CArtikelgruppe.DataSource = GetWarengruppen();
			m_CArtikelgruppe.DisplayMember = "Bez";
			// Every article group entry carries the value 0, so the description itself is used as
			// the selected value.
			m_CArtikelgruppe.ValueMember = "Bez";

			m_CPreislisten.DataSource = GetPreislisten();
			m_CPreislisten.DisplayMember = "Bez";
			m_CPreislisten.ValueMember = "Wert";
			m_CPreislisten.SelectedIndex = -1;
			// Run explicitly once the supplier and price list boxes are bound, so their enable and
			// select logic sees filled item lists; earlier events raised while binding may have
			// returned early in the handler's catch.
			m_CSchema_SelectedValueChanged( null, null );

			m_CSelCodes_1.Text = GetSelCodes();

			// Each box gets its own list from a separate call; binding all three to one list
			// object would share one currency manager and move their selections together.
			m_CFeld_1_Val.DataSource = GetFeldNames();
			m_CFeld_2_Val.DataSource = GetFeldNames();
			m_CFeld_3_Val.DataSource = GetFeldNames();

			// Both clear handlers set SelectedIndex 0, which needs items to exist: the Expr and
			// Combi boxes get theirs from resources, the Val boxes always have the leading empty
			// entry.
			m_CCodesClear_Click( null, null );
			m_CFeldsClear_Click( null, null );

			Cursor.Current = Cursors.Default;

		}

		private DataSet GetSchema()
		{
			DataSet ds = null;

			using ( OleDbConnection Conn = Program.g_SesamAMandant.GetConnection() )
			{
				using ( OleDbCommand Cmd = Conn.CreateCommand() )
				{
					// Reads every column of every schema row; GetSchema returns whatever
					// Tools.ConvertDataReaderToDataSet builds from the reader.
					Cmd.CommandText = @"select * FROM WS_ARTPREISSCHEMAS";

					using ( OleDbDataReader DR = Cmd.ExecuteReader() )
					{
						ds = Tools.ConvertDataReaderToDataSet( DR );
					}
				}
			}
			return ds;

		}

		private List<CComBo> GetWarengruppen()
		{
			List<CComBo> Liste = new List<CComBo>();

			// The empty first entry lets a query run without any article group restriction.
			Liste.Add( new CComBo( 0, "" ) ); //bei Abfragen sollte man nach einer oder mehreren Warengruppen differenzieren können, auch nach gar keiner Warengruppe

			Sesam.Auftrag.Warengruppe Warengruppen = new Sesam.Auftrag.Warengruppe( Program.g_SesamAuftrag );
			Warengruppen.CreateSelectCommand();
			// The ? placeholder is bound to an empty string below, so groups with an empty
			// Bezeichnung are left out and the rest come sorted by name.
			Warengruppen.SetFilter( "Bezeichnung <> ? Order By Bezeichnung" );
			OleDbParameter emptyBezeichnungParam = new OleDbParameter();
			emptyBezeichnungParam.Value = "";
			Warengruppen.SetCommandParameters( new object[] { emptyBezeichnungParam } );
			// ProcessData calls this handler once per row, passing Liste as customData, so rows
			// are appended after the empty entry.
			Warengruppen.ReadRecord += Warengruppe_ReadRecord;
			using ( OleDbConnection Conn = Program.g_SesamAMandant.GetConnection() )
				Warengruppen.ProcessData( Conn, Liste );

			return Liste;
		}

		private static void Warengruppe_ReadRecord(DataBrowser sender, DbDataReader reader, object customData)
		{
			var Warengruppen = (Sesam.Auftrag.Warengruppe)sender;
			var Liste = (List<CComBo>)customData;
			Liste.Add( new CComBo( 0, Warengruppen.m_Data.Bezeichnung ) );
		}

		private List<CComBo> GetPreislisten()
		{
			List<CComBo> Liste = new List<CComBo>();
			using ( OleDbConnection Conn = Program.g_SesamAMandant.GetConnection() )
			{
				using ( OleDbCommand Cmd = Conn.CreateCommand() )
				{
					Cmd.CommandText = @"select * from Preisliste";

					using ( OleDbDataReader DR = Cmd.ExecuteReader() )
					{
						while ( DR.Read() )
						{
							// Convert.ToInt16 throws an OverflowException if a PL_ID lies outside
							// the short range.
							Liste.Add(new CComBo( Convert.ToInt16( DR["PL_ID"] ), DR["Bezeichnung"].ToString() ) );
						}
					}
				}
			}
			return Liste;
		}

		private List<CComBo> GetLieferanten()
		{
			List<CComBo> Liste = new List<CComBo>();
			// Index 0 with value 0 stands for the standard supplier;
			// m_CLieferant_SelectedIndexChanged treats any index above 0 as a specific supplier.
			Liste.Add( new CComBo( 0, "Standardlieferant" ) );
			using ( OleDbConnection Conn = Program.g_SesamAMandant.GetConnection() )
			{
				using ( OleDbCommand Cmd = Conn.CreateCommand() )
				{
					// GROUP BY lists each supplier once, however many articles it is linked to.
					Cmd.CommandText = @"select pk.ID, pk.Bezeichnung from ArtikelLieferant al join PKKredi pk on al.PKKrediID=pk.ID GROUP BY pk.ID, pk.Bezeichnung ORDER BY pk.Bezeichnung";

					using ( OleDbDataReader DR = Cmd.ExecuteReader() )
					{
						while ( DR.Read() )
						{
							Liste.Add( new CComBo( Convert.ToInt32( DR["ID"] ), DR["Bezeichnung"].ToString() ) );
						}
					}
				}
			}
			return Liste;
		}

		/// <summary>
		/// Holt den Selectcode für Lagerartikel aus der Auftragsdatenbank
		/// </summary>
		private string GetSelCodes()
		{
			string code = "";
			using ( OleDbConnection Conn = Program.g_SesamAMandant.GetConnection() )
			{
				using ( OleDbCommand Cmd = Conn.CreateCommand() )
				{
					Cmd.CommandText = @"select * from SelCodes";

					using ( OleDbDataReader DR = Cmd.ExecuteReader() )
					{
						while ( DR.Read() )
						{
							// Every row overwrites code, so the last row read wins; with no rows
							// the result is an empty string.
							code = DR["SelCodeLagr"].ToString();
						}
					}
				}
			}
			return code;
		}

		private List<string> GetFeldNames()
		{
			List<string> Liste = new List<string>();

			// The leading empty entry lets a field row stay unused and is what m_CFeldsClear_Click
			// selects.
			Liste.Add( "" );

			using ( OleDbConnection Conn = Program.g_SesamAMandant.GetConnection() )
			{
				using ( OleDbCommand Cmd = Conn.CreateCommand() )
				{
					// Reads the SQL Server syscolumns catalog for the Artikel table; each column
					// name is prefixed with its table, for example Artikel.ArtikelNr, and the same
					// is done for Warengruppe and PKKredi below.
					Cmd.CommandText = @"select  * from syscolumns where id = object_id('Artikel')";

					using ( OleDbDataReader DR = Cmd.ExecuteReader() )
					{
						while ( DR.Read() )
						{
							Liste.Add("Artikel." + DR["Name"].ToString() );
						}
					}
				}
			}

			using ( OleDbConnection Conn = Program.g_SesamAMandant.GetConnection() )
			{
				using ( OleDbCommand Cmd = Conn.CreateCommand() )
				{
					Cmd.CommandText = @"select  * from syscolumns where id = object_id('Warengruppe')";

					using ( OleDbDataReader DR = Cmd.ExecuteReader() )
					{
						while ( DR.Read() )
						{
							Liste.Add( "Warengruppe." + DR["Name"].ToString() );
						}
					}
				}
			}

			using ( OleDbConnection Conn = Program.g_SesamAMandant.GetConnection() )
			{
				using ( OleDbCommand Cmd = Conn.CreateCommand() )
				{
					Cmd.CommandText = @"select  * from syscolumns where id = object_id('PKKredi')";

					using ( OleDbDataReader DR = Cmd.ExecuteReader() )
					{
						while ( DR.Read() )
						{
							Liste.Add( "PKKredi." + DR["Name"].ToString() );
						}
					}
				}
			}

			return Liste;
		}

		private void m_CArtikelVonSearch_Click(object sender, System.EventArgs e)
		{
			string ArtikelNr = "";
			if ( !BrowseForArtikel( ref ArtikelNr ) ) return;
			m_CArtikelVon.Text = ArtikelNr;
			// CompareTo is a culture-aware string comparison, so the upper bound is raised only
			// when it sorts before the new lower bound; with Bis "A050" and a picked "A100", Bis
			// becomes "A100", and an empty Bis always becomes the picked number.
			if ( m_CArtikelBis.Text.CompareTo( ArtikelNr ) < 0 )
				m_CArtikelBis.Text = ArtikelNr;
		}

		private void m_CArtikelBisSearch_Click(object sender, System.EventArgs e)
		{
			string ArtikelNr = "";
			// Unlike the lower bound search, picking an upper bound does not adjust the lower
			// bound.
			if ( !BrowseForArtikel( ref ArtikelNr ) ) return;
			m_CArtikelBis.Text = ArtikelNr;
		}

		/// <summary>
		/// Listet die Artikel zur Auswahl auf.
		/// </summary>
		/// <param name="artikelNr">Rückgabewert, enthält den gewählten Artikel.</param>
		/// <returns>Gibt true zurück, falls ein Artikel gewählt wurde.</returns>
		private bool BrowseForArtikel( ref string artikelNr )
		{
			// A return value of 0 means an article was picked in the browser; only then is the
			// ArtikelNr field read, otherwise artikelNr keeps its incoming value.
			if ( Program.m_SesamServer.LagrBrowse() == 0 )
			{
				//Artikel wurde gewählt
				int FieldHandle = 0;
				object Feldinhalt = "";
				Program.m_SesamServer.LagrGetField( "ArtikelNr", ref Feldinhalt, ref FieldHandle );

				artikelNr = Feldinhalt.ToString();
				return true;
			}
			return false;
		}

		private void m_CSuchen_Click(object sender, System.EventArgs e)
		{

			// A schema is required; every later check covers only the code rows, and each failure
			// focuses the offending control and stops the search.
			if ( m_CSchema.SelectedIndex < 0 )
			{
				MessageBox.Show( Properties.Resources.Err_SchemaEmpty, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				m_CSchema.Focus();
				return;
			}
			// For each code row, index 0 of the Expr box counts as no comparison: a comparison
			// needs a target text, and a target text needs a comparison.
			if ( m_CCode_1_Expr.SelectedIndex > 0 && String.IsNullOrEmpty( m_CCode_1_Target.Text ) )
			{
				MessageBox.Show( Properties.Resources.Val_MustFill, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				m_CCode_1_Target.Focus();
				return;
			}
			if ( m_CCode_1_Expr.SelectedIndex == 0 && !String.IsNullOrEmpty( m_CCode_1_Target.Text ) )
			{
				MessageBox.Show( Properties.Resources.Val_MustFill, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				m_CCode_1_Expr.Focus();
				return;
			}
			if ( m_CCode_2_Expr.SelectedIndex > 0 && String.IsNullOrEmpty( m_CCode_2_Target.Text ) )
			{
				MessageBox.Show( Properties.Resources.Val_MustFill, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				m_CCode_2_Target.Focus();
				return;
			}
			if ( m_CCode_2_Expr.SelectedIndex == 0 && !String.IsNullOrEmpty( m_CCode_2_Target.Text ) )
			{
				MessageBox.Show( Properties.Resources.Val_MustFill, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				m_CCode_2_Expr.Focus();
				return;
			}
			if ( m_CCode_3_Expr.SelectedIndex > 0 && String.IsNullOrEmpty( m_CCode_3_Target.Text ) )
			{
				MessageBox.Show( Properties.Resources.Val_MustFill, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				m_CCode_3_Target.Focus();
				return;
			}
			if ( m_CCode_3_Expr.SelectedIndex == 0 && !String.IsNullOrEmpty( m_CCode_3_Target.Text ) )
			{
				MessageBox.Show( Properties.Resources.Val_MustFill, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				m_CCode_3_Expr.Focus();
				return;
			}
			// When rows 1 and 2 are both complete, the combination box between them must have
			// text; the same rule links rows 2 and 3 below.
			if ( m_CCode_1_Expr.SelectedIndex > 0 && !String.IsNullOrEmpty( m_CCode_1_Target.Text ) && m_CCode_2_Expr.SelectedIndex > 0 && !String.IsNullOrEmpty( m_CCode_2_Target.Text ) && String.IsNullOrEmpty( m_CCode_1_Combi.Text ) )
			{
				MessageBox.Show( Properties.Resources.Val_MustFill, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				m_CCode_1_Combi.Focus();
				return;
			}
			if ( m_CCode_2_Expr.SelectedIndex > 0 && !String.IsNullOrEmpty( m_CCode_2_Target.Text ) && m_CCode_3_Expr.SelectedIndex > 0 && !String.IsNullOrEmpty( m_CCode_3_Target.Text ) && String.IsNullOrEmpty( m_CCode_2_Combi.Text ) )
			{
				MessageBox.Show( Properties.Resources.Val_MustFill, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				m_CCode_2_Combi.Focus();
				return;
			}

			groupBox5.Refresh();

			m_ArtikelVon = m_CArtikelVon.Text.Trim();
			m_ArtikelBis = m_CArtikelBis.Text.Trim();

			// An empty lower bound becomes a single NUL character, while a non-empty one stays
			// unchanged since it already has at least one character.
			m_ArtikelVon = m_ArtikelVon.PadRight( 1, '\0' );
			// The upper bound is padded to 21 characters with 'þ'; "A100" becomes "A100" followed
			// by 17 of them, and numbers of 21 characters or more stay as they are.
			m_ArtikelBis = m_ArtikelBis.PadRight( 21, 'þ' );

			ArtikelKalkulationDlg Dlg = new ArtikelKalkulationDlg();
			// SetData receives this whole form; if it returns false the new dialog is disposed
			// without being shown.
			if ( !Dlg.SetData( this ) )
			{
				Dlg.Dispose();
			}
			else
			{
				// The calculation dialog opens non-modally as a child of this form's MDI parent,
				// so this form stays open for further searches.
				Dlg.MdiParent = this.ParentForm;
				Dlg.Show();
			}
		}

		private void m_CClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void m_CCodesClear_Click(object sender, System.EventArgs e)
		{
			m_CCode_1_Expr.SelectedIndex = 0;
			m_CCode_2_Expr.SelectedIndex = 0;
			m_CCode_3_Expr.SelectedIndex = 0;
			m_CCode_1_Target.Text = "";
			m_CCode_2_Target.Text = "";
			m_CCode_3_Target.Text = "";
			// Only two combination boxes exist, one between rows 1 and 2 and one between rows 2
			// and 3.
			m_CCode_1_Combi.SelectedIndex = 0;
			m_CCode_2_Combi.SelectedIndex = 0;
		}

		private void m_CFeldsClear_Click(object sender, EventArgs e)
		{
			m_CFeld_1_Val.SelectedIndex = 0;
			m_CFeld_2_Val.SelectedIndex = 0;
			m_CFeld_3_Val.SelectedIndex = 0;
			m_CFeld_1_Expr.SelectedIndex = 0;
			m_CFeld_2_Expr.SelectedIndex = 0;
			m_CFeld_3_Expr.SelectedIndex = 0;
			m_CFeld_1_Target.Text = "";
			m_CFeld_2_Target.Text = "";
			m_CFeld_3_Target.Text = "";
			m_CFeld_1_Combi.SelectedIndex = 0;
			m_CFeld_2_Combi.SelectedIndex = 0;
		}

        private void m_CSchema_SelectedValueChanged( object sender, EventArgs e )
        {
			int ID = 0;
			// Convert.ToInt32 maps a null SelectedValue to 0; a value that cannot be converted
			// returns early and leaves every control unchanged.
			try { ID = Convert.ToInt32(m_CSchema.SelectedValue); } catch { return; };

			ArtikelSchemeRec rec = new ArtikelSchemeRec();
			using ( OleDbConnection Conn = Program.g_SesamAMandant.GetConnection() )
			{
				using ( OleDbCommand Cmd = Conn.CreateCommand() )
				{
					Cmd.CommandText = @"select ID, Name, Einkaufspreis, Artikelpreis, VPTypen, IndivPreise, Preislisten from WS_ARTPREISSCHEMAS where ID = ?";
					Cmd.Parameters.AddWithValue( "@ID", ID );

					using ( OleDbDataReader DR = Cmd.ExecuteReader() )
					{
						// If several rows match, the last one wins; if none matches, rec keeps the
						// values a new ArtikelSchemeRec starts with.
						while ( DR.Read() )
						{
							rec.ID = Convert.ToInt16( DR["ID"] );
							rec.Name = DR["Name"].ToString();
							rec.Einkaufspreis = Convert.ToInt16( DR["Einkaufspreis"] );
							rec.Artikelpreis = Convert.ToInt16( DR["Artikelpreis"] );
							rec.VPTypen = Convert.ToInt16( DR["VPTypen"] );
							rec.IndivPreise = Convert.ToInt16( DR["IndivPreise"] );
							rec.Preislisten = Convert.ToInt16( DR["Preislisten"] );
						}
					}
				}
			}

			// A purchase price setting above 2 disables and clears the supplier choice; otherwise
			// the box is enabled and, if empty, falls back to index 0, the standard supplier.
			if( rec.Einkaufspreis > 2 )
            {
                m_CLieferant.Enabled = false;
                m_CLieferant.SelectedIndex = -1;
            }
			else
            {
				if( m_CLieferant.Items.Count > 0 && m_CLieferant.SelectedIndex == -1 )
					m_CLieferant.SelectedIndex = 0;
                m_CLieferant.Enabled = true;
            }

			// Price lists are offered only when the schema uses them; an empty selection then
			// defaults to the first price list.
			if( rec.Preislisten > 0 )
            {
                m_CPreislisten.Enabled = true;
				if( m_CPreislisten.Items.Count > 0 && m_CPreislisten.SelectedIndex == -1 )
					m_CPreislisten.SelectedIndex = 0;
            }
			else
            {
                m_CPreislisten.Enabled = false;
                m_CPreislisten.SelectedIndex = -1;
            }

			// The schema's numeric settings are used directly as indexes into the Tools lists, so
			// each stored value must lie within its list's range.
			string source = Tools.m_CComBo_Einkauspreis[rec.Einkaufspreis].Bez;
			string target = "";

			// Each active target part is appended in this order, so a schema using several target
			// prices shows them all in one string.
			if ( rec.Artikelpreis > 0 )
				target += "Artikelpreis - " + Tools.m_CComBo_Verkauspreis[rec.Artikelpreis].Bez;
			if ( rec.VPTypen > 0 )
				target += "VPTypen - " + Tools.GetVPTypen()[rec.VPTypen].Bez;
			if ( rec.IndivPreise > 0 )
				target += "Indiv. Preis";
			if ( rec.Preislisten > 0 )
				target += "Preislisten - " + Tools.m_CComBo_Verkauspreis[rec.Preislisten].Bez;

			// The same source and target texts appear in the schema box's tooltip and in the two
			// read-only labels.
			m_CschemaTooltip.SetToolTip( m_CSchema, "Einkaufspreis: " + source + "\r\nVerkaufspreis: " + target );
			m_CSource.Text = source;
			m_CTarget.Text = target;

		}

		private void m_CLieferant_SelectedIndexChanged( object sender, EventArgs e )
		{
			// A specific supplier (index above 0) disables and clears the standard supplier
			// checkbox and resets the ABC code to index 0; the standard supplier entry or no
			// selection re-enables both without changing their values.
			if ( m_CLieferant.SelectedIndex > 0 )
			{
				m_CStandardlieferant.Enabled = false;
				m_CStandardlieferant.Checked = false;
				m_CABCCode.Enabled = false;
				m_CABCCode.SelectedIndex = 0;
			}
			else
			{
				m_CStandardlieferant.Enabled = true;
				m_CABCCode.Enabled = true;
			}
		}

        #endregion
    }
}
