/*
 * Loads the articles that match a selection dialog and a stored price schema, works out a new
 * sales price for each one through an eight-step formula chain, and writes the checked prices back
 * to the database. SetData reads the schema row, builds a parameterized article query from the
 * dialog's controls and fills m_Data, with Get_EP_VP looking up each article's purchase and
 * current sales price. The Load handler then lays out the grid columns that this binding created,
 * so SetData runs before the form is shown. CalcNewVP feeds the purchase price in m_CBruttoankauf
 * through the formula fields; the row handler, the calculate loop and the save loop all use it,
 * and SchemaRec and m_iPreislisteID decide which table both reads and writes hit. The static
 * bIsRunning flag lets the Break button stop either loop between rows.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using TorroVel.Tools;
using TorroVel.Tools.UI;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Kalkulation
{
	/// <summary>
	/// Holds one list of calculation records bound to the article grid and one schema record that
	/// picks both the purchase-price source and the sales-price target.
	/// </summary>
	public class ArtikelKalkulationDlg : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// One record per query row, bound as the grid's DataSource; the save loop reaches these
		/// same objects through row.ListObject.
		/// </summary>
		private System.Collections.Generic.List<ArtikelCalculationRec> m_Data;


		/// <summary>
		/// Filled by SetData. Einkaufspreis codes 1 and 2 read supplier prices, and codes 3 to 5
		/// read article purchase fields. The four target fields (Artikelpreis, IndivPreise,
		/// VPTypen, Preislisten) each pick a target when above 0. If the schema query returns no
		/// row, the initial values stay.
		/// </summary>
		private ArtikelSchemeRec    SchemaRec = new ArtikelSchemeRec();
		private System.Windows.Forms.BindingSource artikelCalculationRecBindingSource;
		private System.Windows.Forms.CurrencyManager _cm1;
		private System.Windows.Forms.TextBox m_CDebugTxt;
		/// <summary>
		/// Both IDs come from the selection dialog's combo boxes in SetData; the price-list ID is
		/// reused as the PL_ID parameter for reads and writes.
		/// </summary>
		private int                         m_iSchemaID;
		private int                         m_iPreislisteID;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private TorroVel.Tools.UI.IGDataGrid m_CGrid_Artikel;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private Infragistics.Win.Appearance defaultAppearance;
		private Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
		private Infragistics.Win.Appearance errorAppearance = new Infragistics.Win.Appearance();
		private Infragistics.Win.Appearance takenPriceAppearance = new Infragistics.Win.Appearance();
		private Infragistics.Win.Appearance savedAppearance = new Infragistics.Win.Appearance();
		private System.Windows.Forms.Button m_CClose;
		private System.Windows.Forms.Button m_CSpeichern;
		private System.Windows.Forms.CheckBox m_CSelectAll;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label m_CTarget;
		private System.Windows.Forms.Label m_CSource;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private TorroVel.Tools.UI.IGDataGrid m_CGrid_Protokoll;
		private TorroVel.Tools.UI.NumEdit m_CFormula_1_1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private TorroVel.Tools.UI.NumEdit m_CFormula_8_2;
		private TorroVel.Tools.UI.NumEdit m_CFormula_8_1;
		private System.Windows.Forms.Label label13;
		private TorroVel.Tools.UI.NumEdit m_CFormula_7_3;
		private TorroVel.Tools.UI.NumEdit m_CFormula_7_1;
		private System.Windows.Forms.Label label12;
		private TorroVel.Tools.UI.NumEdit m_CFormula_6_3;
		private TorroVel.Tools.UI.NumEdit m_CFormula_6_2;
		private TorroVel.Tools.UI.NumEdit m_CFormula_6_1;
		private System.Windows.Forms.Label label11;
		private TorroVel.Tools.UI.NumEdit m_CFormula_5_3;
		private TorroVel.Tools.UI.NumEdit m_CFormula_5_2;
		private TorroVel.Tools.UI.NumEdit m_CFormula_5_1;
		private System.Windows.Forms.Label label10;
		private TorroVel.Tools.UI.NumEdit m_CFormula_4_3;
		private TorroVel.Tools.UI.NumEdit m_CFormula_4_2;
		private TorroVel.Tools.UI.NumEdit m_CFormula_4_1;
		private System.Windows.Forms.Label label9;
		private TorroVel.Tools.UI.NumEdit m_CFormula_3_3;
		private TorroVel.Tools.UI.NumEdit m_CFormula_3_2;
		private System.Windows.Forms.Label label8;
		private TorroVel.Tools.UI.NumEdit m_CFormula_2_3;
		private TorroVel.Tools.UI.NumEdit m_CFormula_2_1;
		private System.Windows.Forms.Label label7;
		private TorroVel.Tools.UI.NumEdit m_CFormula_1_3;
		private TorroVel.Tools.UI.NumEdit m_CFormula_1_2;
		private TorroVel.Tools.UI.NumEdit m_CFormula_3_1;
		private TorroVel.Tools.UI.NumEdit m_CFormula_7_2;
		private TorroVel.Tools.UI.NumEdit m_CFormula_2_2;
		private TorroVel.Tools.UI.NumEdit m_CBruttoankauf;
		private System.Windows.Forms.Label label14;
		private TorroVel.Tools.UI.NumEdit m_CBruttoverkauf;
		private System.Windows.Forms.Label label15;
		private TorroVel.Tools.UI.NumEdit m_CFormula_8_3;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Button m_CKalkulieren;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label RabattSign;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Button m_CUpdateRowVP;
		private System.Windows.Forms.Button m_CBreak;
		private System.Windows.Forms.TextBox m_CArtikelNr;
		private System.Windows.Forms.TextBox m_CArtikelBez;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel m_CStatusTxt;
		private System.Windows.Forms.ToolStripProgressBar m_CProgressBar;
		private System.Windows.Forms.Button m_CFormulaClear;
		/// <summary>
		/// Reentry guard for CalcNewVP; while it is set, CalcNewVP returns 0 without touching the
		/// fields. Being static, it is shared by every instance of the form.
		/// </summary>
		private static bool bCalculating = false;
		/// <summary>
		/// Set to true when the calculate or save loop starts and cleared by the Break button. Each
		/// loop checks it after every row, and Application.DoEvents lets the click be handled in
		/// between.
		/// </summary>
		private static bool bIsRunning = false;
		/// <summary>
		/// Result of the last UpdateNewVP call: reset to false at its start and set to true only
		/// after ExecuteNonQuery succeeds.
		/// </summary>
		private bool m_bUpdateOk = false;
		private static Kalkulation.Properties.Settings appSettings = new Kalkulation.Properties.Settings();
		private System.Windows.Forms.GroupBox groupBox2;
		private TorroVel.Tools.UI.NumEdit m_CError;
		private System.Windows.Forms.Label label25;
		private TorroVel.Tools.UI.NumEdit m_CUpdated;
		private TorroVel.Tools.UI.NumEdit m_CFound;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.CheckBox m_CErrorOnly;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.ComboBox m_CFormel;
		private System.Windows.Forms.Label label28;
		private HelpProvider helpProvider;

		public ArtikelKalkulationDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Icon = Properties.Resources.Calculator_Accounting;
		}

		/// <summary>
		/// Übernahme der Parameter aus dem Selection-Dialog ins Windows Form
		/// </summary>
		/// <param name="dlg">Selection Dialog</param>
		/// <returns>OK|Abbruch</returns>
		public bool SetData(ArtikelSelectionDlg dlg)
		{
			Cursor.Current = Cursors.WaitCursor;

			// Controls.Find with searchAllChildren true also searches nested panels; indexing [0]
			// requires that a control with that name exists on the selection dialog.
			m_iSchemaID = Tools.ToInt32(((ComboBox)dlg.Controls.Find("m_CSchema", true)[0]).SelectedValue);
			m_iPreislisteID = Tools.ToInt32(((ComboBox)dlg.Controls.Find("m_CPreislisten", true)[0]).SelectedValue);
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					// Loads the chosen schema; if several rows came back, the last one read would
					// win in SchemaRec.
					cmd.CommandText = "select ID, Name, Einkaufspreis, Artikelpreis, VPTypen, IndivPreise, Preislisten, FormelID from WS_ARTPREISSCHEMAS where ID = "+ m_iSchemaID.ToString();
					using (OleDbDataReader rd = cmd.ExecuteReader()) 
					{
						while (rd.Read())
						{
							SchemaRec.ID                = Convert.ToInt16(rd["ID"]);
							SchemaRec.Name              = rd["Name"].ToString();
							SchemaRec.Einkaufspreis     = Convert.ToInt16(rd["Einkaufspreis"]);
							SchemaRec.Artikelpreis      = Convert.ToInt16(rd["Artikelpreis"]);
							SchemaRec.VPTypen           = Convert.ToInt16(rd["VPTypen"]);
							SchemaRec.IndivPreise       = Convert.ToInt16(rd["IndivPreise"]);
							SchemaRec.Preislisten       = Convert.ToInt16(rd["Preislisten"]);
							// A NULL formula reference becomes 0, which matches the empty first
							// entry of the formula combo.
							SchemaRec.FormelID			= rd["FormelID"] != DBNull.Value ? Convert.ToInt16(rd["FormelID"]) : 0;
						}
					}
				}
			}

			m_CSource.Text = Tools.m_CComBo_Einkauspreis[SchemaRec.Einkaufspreis].Bez;
			// These checks run in order and each overwrites the label, so when several targets are
			// set the later one shows. For example, Artikelpreis 1 with Preislisten 2 yields
			// "Preislisten - …".
			if(SchemaRec.Artikelpreis > 0)
			{
				m_CTarget.Text = "Artikelpreis - " + Tools.m_CComBo_Verkauspreis[SchemaRec.Artikelpreis].Bez;
			}
			if(SchemaRec.IndivPreise > 0)
			{
				m_CTarget.Text = "IndivPreise - " + Tools.m_CComBo_Verkauspreis[SchemaRec.IndivPreise].Bez;
			}
			if(SchemaRec.VPTypen > 0)
			{
				m_CTarget.Text = "VPTypen - " + Tools.GetVPTypen()[SchemaRec.VPTypen].Bez;
			}
			if(SchemaRec.Preislisten > 0)
			{
				m_CTarget.Text = "Preislisten - " + Tools.m_CComBo_Verkauspreis[SchemaRec.Preislisten].Bez;
			}

			m_Data = new System.Collections.Generic.List<ArtikelCalculationRec>();

			// Used only to build typed OleDbParameters for the article-number bounds and the goods
			// group.
			Sesam.Auftrag.MandantData.Artikel artikel = new Sesam.Auftrag.MandantData.Artikel(Program.g_SesamAuftrag.GetDatabase());

			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					string strCommand = "";
					List<string> codeValues = new List<string>();
					// Supplier price codes need al.PKKrediID, so the join to ArtikelLieferant
					// yields one row per article and supplier before the supplier filter below
					// narrows it.
					if(SchemaRec.Einkaufspreis <= 2)
					{
						strCommand += "select distinct a.Autom_ArtikelNr, ArtikelNr, BezeichnungD1, al.PKKrediID from Artikel a \r\n";
						strCommand += "join ArtikelLieferant al on al.ArtikelID=a.Autom_ArtikelNr \r\n";
					}
					else
					{
						strCommand += "select distinct a.Autom_ArtikelNr, ArtikelNr, BezeichnungD1 from Artikel a \r\n";
					}
					
					// OleDb parameters are positional, so each AddWithValue must follow the order
					// of the ? marks in the text. Join parameters are added here, before the WHERE
					// bounds, goods group and code values that follow.
					if(!string.IsNullOrEmpty(((ComboBox)dlg.Controls.Find("m_CPreislisten", true)[0]).Text))
					{
						strCommand += "join Preisliste_Artikel pa on (pa.Autom_ArtikelNr=a.Autom_ArtikelNr and pa.PL_ID=?) \r\n";
						cmd.Parameters.AddWithValue("?", m_iPreislisteID);
					}

					if(SchemaRec.IndivPreise > 0)
					{
						strCommand += "join ILagrPreis il on il.ArtNr=a.ArtikelNr \r\n";
					}

					if(SchemaRec.VPTypen > 0)
					{
						strCommand += "join ArtikelVPs avp on (avp.ArtNr=a.ArtikelNr and avp.VPTyp=?) \r\n";
						// The VP type is matched by the Bez text of the schema's entry in
						// Tools.GetVPTypen(), the same value that UpdateNewVP and GetVPTypenpreis
						// use.
						cmd.Parameters.AddWithValue("?", Tools.GetVPTypen()[SchemaRec.VPTypen].Bez);
					}

					if(SchemaRec.Einkaufspreis <= 2)
					{
						strCommand += "join PKKredi pk on pk.ID=al.PKKrediID \r\n";
					}
					strCommand += "where \r\n";
					// Inclusive article-number range; its two ? marks are bound further down from
					// dlg.m_ArtikelVon and dlg.m_ArtikelBis.
					strCommand += "(" + "ArtikelNr >= ? and ArtikelNr <= ? " + ") \r\n" ;
					if (!string.IsNullOrEmpty(((ComboBox) dlg.Controls.Find("m_CArtikelgruppe", true)[0]).Text)) 
					{
						strCommand += "and (Warengruppe = ?) \r\n";
					}
					if(SchemaRec.Einkaufspreis <= 2)
					{
						// A supplier value of 0 means each article's own DefaultLieferant; any
						// other value restricts the query to that single supplier ID.
						if(Convert.ToInt32(((ComboBox)dlg.Controls.Find("m_CLieferant", true)[0]).SelectedValue) == 0)
						{
							// default-Lieferant
							strCommand += "and (al.PKKrediID = a.DefaultLieferant)  \r\n";
						}
						else
						{
							strCommand += "and (al.PKKrediID = " + Convert.ToInt32(((ComboBox)dlg.Controls.Find("m_CLieferant", true)[0]).SelectedValue).ToString() + ")  \r\n";
						}
					}
					if(!string.IsNullOrEmpty(((ComboBox)dlg.Controls.Find("m_CPreislisten", true)[0]).Text))
					{
						strCommand += "and (pa.Autom_ArtikelNr=a.Autom_ArtikelNr) \r\n";
					}

					// Opens a group of up to three Code conditions. The operator text comes
					// straight from each Expr combo, and the Combi combo's text joins one
					// condition to the next.
					strCommand += "and ( \r\n";

					if(((ComboBox)dlg.Controls.Find("m_CCode_1_Expr", true)[0]).Text != "" && ((TextBox)dlg.Controls.Find("m_CCode_1_Target", true)[0]).Text != "")
					{
						strCommand += "(a.Code "+((ComboBox)dlg.Controls.Find("m_CCode_1_Expr", true)[0]).Text+" ?)  \r\n ";
						codeValues.Add(((TextBox)dlg.Controls.Find("m_CCode_1_Target", true)[0]).Text);
					}

					if( ((ComboBox)dlg.Controls.Find("m_CCode_2_Expr", true)[0]).Text != "" && ((TextBox)dlg.Controls.Find("m_CCode_2_Target", true)[0]).Text != "")
					{
						if(((ComboBox)dlg.Controls.Find("m_CCode_1_Combi", true)[0]).Text != "")
						{
							strCommand += (((ComboBox)dlg.Controls.Find("m_CCode_1_Combi", true)[0]).Text) +"  \r\n";
						}
						strCommand += "(a.Code "+((ComboBox)dlg.Controls.Find("m_CCode_2_Expr", true)[0]).Text+" ?)  \r\n ";
						codeValues.Add(((TextBox)dlg.Controls.Find("m_CCode_2_Target", true)[0]).Text);
					}

					if(((ComboBox)dlg.Controls.Find("m_CCode_3_Expr", true)[0]).Text != "" && ((TextBox)dlg.Controls.Find("m_CCode_3_Target", true)[0]).Text != "")
					{
						if(((ComboBox)dlg.Controls.Find("m_CCode_2_Combi", true)[0]).Text != "")
						{
							strCommand += (((ComboBox)dlg.Controls.Find("m_CCode_2_Combi", true)[0]).Text) + "  \r\n";
						}
						strCommand += "(a.Code "+((ComboBox)dlg.Controls.Find("m_CCode_3_Expr", true)[0]).Text+" ?)  \r\n";
						codeValues.Add(((TextBox)dlg.Controls.Find("m_CCode_3_Target", true)[0]).Text);
					}
					strCommand += ") \r\n";

					// Removes the empty code group. With no code conditions the text ends in "and
					// ( \r\n) \r\n"; the second replacement drops "and ( \r\n)" and leaves only
					// whitespace.
					strCommand = strCommand.Replace("and ()", "");
					strCommand = strCommand.Replace("and ( \r\n)", "");
					strCommand = strCommand.Replace("where \r\n \r\n", "");
					strCommand = strCommand.Replace("\r\n and  \r\n", "");

					cmd.CommandText = string.Format(strCommand);


					// The combo texts may hold the German words UND and ODER, which are turned
					// into SQL AND/OR; only words with a space on both sides are replaced.
					cmd.CommandText = cmd.CommandText.Replace(" UND ", " AND ");
					cmd.CommandText = cmd.CommandText.Replace(" ODER ", " OR ");

					// Artikelnr is set before each Parameter__ArtikelNr call, so the first
					// parameter is created for the lower bound and the second after the property
					// changes to the upper bound, matching the two ? marks in the range.
					artikel.Artikelnr = dlg.m_ArtikelVon;

                    OleDbParameter parArtikelNr = artikel.Parameter__ArtikelNr();
                    cmd.Parameters.Add(parArtikelNr);

					artikel.Artikelnr = dlg.m_ArtikelBis;

                    OleDbParameter parArtikelNr2 = artikel.Parameter__ArtikelNr();
                    cmd.Parameters.Add(parArtikelNr2);

                    if (!string.IsNullOrEmpty(((ComboBox)dlg.Controls.Find("m_CArtikelgruppe", true)[0]).Text))
					{
						artikel.Warengruppe = ((ComboBox)dlg.Controls.Find("m_CArtikelgruppe", true)[0]).Text;

                        OleDbParameter parWarengruppe = artikel.Parameter__Warengruppe();
                        cmd.Parameters.Add(parWarengruppe);
					} 

					// Code values go in last because their ? marks are the last ones in the WHERE
					// clause.
					foreach (string codeValue in codeValues)
					{
						cmd.Parameters.AddWithValue("?", codeValue);
					}


					try 
					{
						using (OleDbDataReader rd = cmd.ExecuteReader())
						{
							while (rd.Read())
							{
								ArtikelCalculationRec rec = new ArtikelCalculationRec();
								rec.ArtikelID = Convert.ToInt32(rd["Autom_ArtikelNr"]);
								rec.UpdatePrice = false;
								rec.ArtikelNr   = rd["ArtikelNr"].ToString();
								rec.Bezeichnung1 = rd["BezeichnungD1"].ToString();
								// PKKrediID is only in the select list for supplier price codes;
								// otherwise it stays 0.
								rec.PKKrediID    = SchemaRec.Einkaufspreis <= 2 ? Convert.ToInt32(rd["PKKrediID"]) : 0;

								// Runs further lookups for each article, each on its own
								// connection, so a large result means several queries per row.
								Get_EP_VP(rec);
								m_Data.Add(rec);
							}
						}
					}
					catch (OleDbException oleEx)
					{
						// That one provider error code gets the resource's syntax-error text; any
						// other error shows the message together with the full SQL. Returning
						// false leaves the grid unbound.
						if (oleEx.ErrorCode == -2147217900) 
						{
							MessageBox.Show(Properties.Resources.Err_SyntaxError, dlg.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						} 
						else 
						{
							MessageBox.Show(oleEx.Message + "\n" + cmd.CommandText, dlg.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						return false;
					}
				}
			}

			m_CGrid_Artikel.DataSource = m_Data;
			m_CFound.SetValue(m_CGrid_Artikel.Rows.Count);
			Cursor.Current = Cursors.Default;

			// Hooking the CurrencyManager means moving through the grid refills the formula panel
			// for the new current row.
			_cm1 = (CurrencyManager)m_CGrid_Artikel.BindingContext[m_CGrid_Artikel.DataSource];
			_cm1.PositionChanged += new EventHandler(m_CGrid_Artikel_PositionChanged);

			return true;
		}

		private void ArtikelKalkulationDlg_Load(object sender, EventArgs e)
		{
            // Removing index 1 twice drops the second and then the former third tab, which has
            // moved up to index 1; only the article grid tab stays.
            tabControl1.TabPages.RemoveAt(1);
            tabControl1.TabPages.RemoveAt(1);

			ColumnsCollection c1 = m_CGrid_Artikel.DisplayLayout.Bands[0].Columns;

			// The resource holds the captions separated by '|' and must supply at least five
			// parts, in the order used below.
			string[] sHeader = Properties.Resources.Str_Grid_2_Cap.Split('|');
			c1["ArtikelNr"].Header.Caption = sHeader[0];
			c1["Bezeichnung1"].Header.Caption = sHeader[1];
			c1["Einkaufspreis"].Header.Caption = sHeader[2];
			c1["AlterVP"].Header.Caption = sHeader[3];
			c1["NeuerVP"].Header.Caption = sHeader[4];

			c1["ArtikelID"].Hidden = true;
			c1["PKKrediID"].Hidden = true;

			c1["UpdatePrice"].Header.Caption = "*";

			// Header Aussehen: Text zentrieren
			c1["UpdatePrice"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
			c1["UpdatePrice"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
			c1["Einkaufspreis"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
			c1["AlterVP"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
			c1["NeuerVP"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

			// Darstellung der Spalten festlegen
			c1["UpdatePrice"].Width = 10;
			c1["UpdatePrice"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
			c1["UpdatePrice"].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
			c1["ArtikelNr"].Width = 80;
			c1["ArtikelNr"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
			c1["ArtikelNr"].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
			c1["Bezeichnung1"].Width = 160;
			c1["Bezeichnung1"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
			c1["Bezeichnung1"].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
			c1["Einkaufspreis"].Width = 64;
			c1["AlterVP"].Width = 64;
			c1["NeuerVP"].Width = 66;
			c1["Einkaufspreis"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			c1["AlterVP"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			c1["NeuerVP"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;


			// Spalten richtig anordnen
			c1["UpdatePrice"].Header.VisiblePosition = 0;
			c1["ArtikelNr"].Header.VisiblePosition = 1;
			c1["Bezeichnung1"].Header.VisiblePosition = 2;
			c1["Einkaufspreis"].Header.VisiblePosition = 3;
			c1["AlterVP"].Header.VisiblePosition = 4;
			c1["NeuerVP"].Header.VisiblePosition = 5;

			// Preisspalte
			c1["Einkaufspreis"].Format = "##,###,##0.000";
			c1["AlterVP"].Format = "##,###,##0.000";
			c1["NeuerVP"].Format = "##,###,##0.000";

			// andere Eigenschaften des Grid setzen 
			m_CGrid_Artikel.DisplayLayout.Bands[0].Override.AllowGroupBy = DefaultableBoolean.False;
            m_CGrid_Artikel.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
			m_CGrid_Artikel.DisplayLayout.Override.RowSelectorNumberStyle = RowSelectorNumberStyle.RowIndex;
			m_CGrid_Artikel.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
			m_CGrid_Artikel.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
			m_CGrid_Artikel.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			m_CGrid_Artikel.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			// Clicks elsewhere select the whole row, but the UpdatePrice cell stays editable so
			// its checkbox can be toggled.
			c1["UpdatePrice"].CellClickAction = CellClickAction.Edit; 

			// Sorts ascending by article number (descending false, no group-by).
			m_CGrid_Artikel.DisplayLayout.Bands[0].SortedColumns.Add(c1["ArtikelNr"],false,false);

			// Activates the first visible row and calls the handler directly, so the panel shows
			// that row's figures as soon as the form opens.
			if(m_CGrid_Artikel.Rows.Count > 0)
			{
				m_CGrid_Artikel.ActiveRow = m_CGrid_Artikel.Rows.GetRowAtVisibleIndex(0);
				m_CGrid_Artikel_PositionChanged(null, null);
			}

			// Copy of the default look, used to reset rows. errorAppearance marks price ≤ 0,
			// takenPriceAppearance a manually taken price, savedAppearance a saved row.
			defaultAppearance = m_CGrid_Artikel.DisplayLayout.Appearance.Clone();

			appearance1.BackColor = System.Drawing.Color.Lavender;
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(168)), ((System.Byte)(167)), ((System.Byte)(191)));
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.FontData.BoldAsString = "True";
			appearance1.FontData.Name = "Arial";
			appearance1.ForeColor = System.Drawing.Color.Navy;

			errorAppearance.BackColor = System.Drawing.Color.White;
			errorAppearance.BackColor2 = System.Drawing.Color.LightCoral;
			errorAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;

			takenPriceAppearance.BackColor = System.Drawing.Color.White;
			takenPriceAppearance.BackColor2 = System.Drawing.Color.DarkCyan;
			takenPriceAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;

			savedAppearance.BackColor = System.Drawing.Color.White;
			savedAppearance.BackColor2 = System.Drawing.Color.MediumAquamarine;
			savedAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;

			// Setting SelectedValue to the schema's FormelID loads that formula's fields through
			// m_CFormel_SelectedIndexChanged; a value of 0 selects the empty entry, which clears
			// them.
			m_CFormel.DataSource = GetFormelCombo();
			m_CFormel.DisplayMember = "Bez";
			m_CFormel.ValueMember = "Wert";
			m_CFormel.SelectedValue = SchemaRec.FormelID;
		}

		/// <summary>
		/// Index 0 is always the empty entry with value 0, which m_CFormel_SelectedIndexChanged
		/// treats as "no formula".
		/// </summary>
		private List<CComBo> GetFormelCombo() 
		{
			List<CComBo> combo = new List<CComBo>();
			combo.Add(new CComBo(0, ""));

			string sql = "select * from WS_ARTPREISFORMEL";

			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = sql;

					using (OleDbDataReader rd = cmd.ExecuteReader())
					{
						while (rd.Read())
						{
							combo.Add(new CComBo(Convert.ToInt16(rd["ID"]), rd["Name"].ToString()));
						}
					}
				}
			}

			return combo;
		}

		private void m_CGrid_Artikel_PositionChanged(object sender, System.EventArgs e)
		{
			// The position is negative when the list has no current item, for example when the
			// query returned nothing.
			if (_cm1.Position < 0) return;

			UltraGridRow activeRow = m_CGrid_Artikel.ActiveRow;

			m_CArtikelNr.Text  = activeRow.Cells["ArtikelNr"].Value.ToString();
			m_CArtikelBez.Text = activeRow.Cells["Bezeichnung1"].Value.ToString();
			// The row's purchase price becomes the input to the first formula step. The result
			// appears only in m_CBruttoverkauf; it reaches the row through m_CUpdateRowVP or the
			// calculate loop.
			m_CBruttoankauf.SetValue(Tools.ToDecimal(activeRow.Cells["Einkaufspreis"].Value));
			m_CBruttoankauf.Refresh();

			CalcNewVP();
			activeRow.Refresh();
		}

		/// <summary>
		/// Saves only rows whose UpdatePrice box is checked. A zero new price asks Yes/No/Cancel:
		/// No unchecks the row and skips it, Cancel ends the loop, and Yes saves the zero.
		/// </summary>
		private void m_CSpeichern_Click(object sender, System.EventArgs e)
		{
			bIsRunning = true;

			this.UseWaitCursor = true;
			m_CBreak.UseWaitCursor = false;
			m_CBreak.Cursor = Cursors.Arrow;

			m_CStatusTxt.Text = "Neue Verkaufspreise werden abgespeichert ...";

			m_CBreak.Visible = true;
			m_CKalkulieren.Visible = false;

			m_CSelectAll.Enabled = false;
			m_CErrorOnly.Enabled = false;
			m_CSpeichern.Enabled = false;
			m_CClose.Enabled = false;

			m_CProgressBar.Style = ProgressBarStyle.Marquee;
			m_CProgressBar.Visible = true;
			m_CProgressBar.Minimum = 0;
			// The maximum is the total row count, while the value only advances for checked rows.
			m_CProgressBar.Maximum = m_CGrid_Artikel.Rows.Count;
			m_CProgressBar.Value = 0;

			m_CGrid_Artikel.Selected.Rows.Clear();

			int iUpdated = 0;
			m_CUpdated.SetValue(iUpdated);

			foreach (UltraGridRow row in m_CGrid_Artikel.Rows)
			{
				if(Tools.ToBoolean(row.Cells["UpdatePrice"].Value))
				{
					m_CGrid_Artikel.ActiveRow = row;
					m_CGrid_Artikel.Refresh();

					if(Tools.ToDecimal(row.Cells["NeuerVP"].Value) == 0)
					{
						DialogResult answer = MessageBox.Show(Properties.Resources.Str_AllowZero ,this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question );
						if(answer == DialogResult.No)
						{
							row.Cells["UpdatePrice"].Value = false;
							continue;
						}

						if(answer == DialogResult.Cancel)
						{
							break;
						}
					}

					// ListObject is the ArtikelCalculationRec from m_Data behind this grid row.
					UpdateNewVP((ArtikelCalculationRec)row.ListObject );

					// On success the row is unchecked and coloured as saved. A failed row stays
					// checked, so the next save tries it again.
					if(m_bUpdateOk)
					{
						row.Cells["UpdatePrice"].Value = false;
						row.Appearance = savedAppearance;
						row.Refresh();
						m_CUpdated.SetValue(++iUpdated);
					}
					m_CProgressBar.Value++;

					if(!bIsRunning)
					{
						break;
					}
					// Lets the Break click and repaints run between rows; bIsRunning is checked
					// just before this call.
					Application.DoEvents();
				}
			}

			m_CProgressBar.Value = 0;
			m_CProgressBar.Visible = false;
			m_CProgressBar.Style = ProgressBarStyle.Blocks;

			m_CStatusTxt.Text = Kalkulation.Properties.Resources.Str_Ready;
			m_CBreak.Visible = false;
			m_CKalkulieren.Visible = true;

			m_CSelectAll.Enabled = true;
			m_CErrorOnly.Enabled = true;
			m_CSpeichern.Enabled = true;
			m_CClose.Enabled = true;

			this.UseWaitCursor = false;

			bIsRunning = false;
		}

		/// <summary>
		/// Picks the UPDATE statement from the schema with the same later-wins order as the target
		/// label. Artikel and price-list rows are keyed by ArtikelID, and ILagrPreis and ArtikelVPs
		/// rows by ArtikelNr. Example: VPTypen 3 gives UPDATE ArtikelVPs with the parameters
		/// NeuerVP, ArtikelNr and the VP type's Bez.
		/// </summary>
		private void UpdateNewVP(ArtikelCalculationRec rec)
		{
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					m_bUpdateOk = false;
					object oKey = rec.ArtikelID;
					if(SchemaRec.Artikelpreis == 1)
					{
						cmd.CommandText = "UPDATE Artikel SET VP1=? WHERE Autom_ArtikelNr=?";
					}
					if(SchemaRec.Artikelpreis == 2)
					{
						cmd.CommandText = "UPDATE Artikel SET VP2=? WHERE Autom_ArtikelNr=?";
					}
					if(SchemaRec.IndivPreise > 0)
					{
						cmd.CommandText = "UPDATE ILagrPreis SET VP=? WHERE ArtNr=?";
						oKey = rec.ArtikelNr;
					}
					if(SchemaRec.VPTypen > 0)
					{
						cmd.CommandText = "UPDATE ArtikelVPs SET VP=? WHERE ArtNr=? AND VPTyp=?";
						oKey = rec.ArtikelNr;
					}
					if(SchemaRec.Preislisten  == 1)
					{
						cmd.CommandText = "UPDATE Preisliste_Artikel SET PL_VP1=? WHERE Autom_ArtikelNr=? AND PL_ID=?";
						oKey = rec.ArtikelID;
					}
					if(SchemaRec.Preislisten  == 2)
					{
						cmd.CommandText = "UPDATE Preisliste_Artikel SET PL_VP2=? WHERE Autom_ArtikelNr=? AND PL_ID=?";
						oKey = rec.ArtikelID;
					}
					// Parameter order must match SET ? then WHERE ?, then the chosen price list or VP type.
					cmd.Parameters.AddWithValue("?", rec.NeuerVP);
					cmd.Parameters.AddWithValue("?", oKey);
					// The third parameter fills the extra ? in the price-list or VP-type
					// statement; price lists are checked first, matching their precedence in the
					// SQL choice above.
					if(SchemaRec.Preislisten > 0)
					{
						cmd.Parameters.AddWithValue("?", m_iPreislisteID);
					}
					else if(SchemaRec.VPTypen > 0)
					{
						cmd.Parameters.AddWithValue("?", Tools.GetVPTypen()[SchemaRec.VPTypen].Bez);
					}

					try
					{
						cmd.ExecuteNonQuery();
					}
					catch (OleDbException oleEx)
					{
						// After a database error m_bUpdateOk stays false and the record keeps its
						// old AlterVP.
						MessageBox.Show(oleEx.Message);
						return;
					}

					// After a successful write the record's old price equals the price just saved.
					rec.AlterVP = rec.NeuerVP;
					m_bUpdateOk = true;

				}
			}
		}

		/// <summary>
		/// Purchase price codes 1 and 2 read supplier prices and codes 3 to 5 read article prices;
		/// any other code leaves 0. For the old price, later target checks override earlier ones.
		/// NeuerVP starts at 0 until a calculation fills it.
		/// </summary>
		private void Get_EP_VP(ArtikelCalculationRec rec)
		{
			decimal dEinkaufspreis	= 0;
			decimal dAlterVP		= 0;
			decimal dNeuerVP 		= 0;

			switch (SchemaRec.Einkaufspreis) 
			{
				case 1: 
				case 2: 
					// Lieferanten-Preise
					dEinkaufspreis = GetLieferantenPreis(SchemaRec.Einkaufspreis, rec.ArtikelID, rec.PKKrediID);
					break;
				case 3: 
				case 4: 
				case 5: 
					// Artikel-Preise
					dEinkaufspreis = GetArtikelEinkaufspreis(SchemaRec.Einkaufspreis, rec.ArtikelID);
					break;
			}
			rec.Einkaufspreis = dEinkaufspreis;

			// alter Verkaufspreis
			if(SchemaRec.Artikelpreis > 0)
			{
				dAlterVP = GetArtikelpreis(SchemaRec.Artikelpreis, rec.ArtikelID);
			}
			if(SchemaRec.VPTypen > 0)
			{
				dAlterVP = GetVPTypenpreis(SchemaRec.VPTypen, rec.ArtikelNr);
			}
			if(SchemaRec.IndivPreise > 0)
			{
				dAlterVP = GetIndivPreise(SchemaRec.IndivPreise, rec.ArtikelNr);
			}
			if(SchemaRec.Preislisten > 0)
			{
				dAlterVP = GetPreislistenPreis(SchemaRec.Preislisten, rec.ArtikelID);
			}
			rec.AlterVP = dAlterVP;

			// neuer Verkaufspreis
			rec.NeuerVP = dNeuerVP;
		}

		/// <summary>
		/// Code 1 reads EPInklaktuell and code 2 reads EPExklaktuell for this article and supplier
		/// pair; with no matching row the result is 0, and with several rows the last one wins.
		/// </summary>
		private decimal GetLieferantenPreis(int iLieferantenPreis, int ArtikelID, int PKKrediID) 
		{
			decimal dEinkaufspreis = 0;
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = "select EPInklaktuell, EPExklaktuell from ArtikelLieferant where ArtikelID = "+ ArtikelID.ToString() +" and PKKrediID="+ PKKrediID.ToString() +"";

					using (OleDbDataReader rd = cmd.ExecuteReader())
					{
						while (rd.Read())
						{
							if(iLieferantenPreis == 1)
							{
								dEinkaufspreis = Tools.ToDecimal(rd["EPInklaktuell"]);
							}
							if(iLieferantenPreis == 2)
							{
								dEinkaufspreis = Tools.ToDecimal(rd["EPExklaktuell"]);
							}
						}
					}
				}
			}
			return dEinkaufspreis;
		}

		/// <summary>
		/// Code 3 reads EPbewertet, 4 reads EPaktuell and 5 reads EPmix from the article row; with
		/// no row the result is 0.
		/// </summary>
		private decimal GetArtikelEinkaufspreis(int iEinkaufspreis, int ArtikelID) 
		{
			decimal dEinkaufspreis = 0;
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = "select EPbewertet, EPaktuell, EPmix from Artikel where Autom_ArtikelNr = "+ ArtikelID.ToString();

					using (OleDbDataReader rd = cmd.ExecuteReader())
					{
						while (rd.Read())
						{
							if(iEinkaufspreis == 3)
							{
								dEinkaufspreis = Tools.ToDecimal(rd["EPbewertet"]);
							}
							if(iEinkaufspreis == 4)
							{
								dEinkaufspreis = Tools.ToDecimal(rd["EPaktuell"]);
							}
							if(iEinkaufspreis == 5)
							{
								dEinkaufspreis = Tools.ToDecimal(rd["EPmix"]);
							}
						}
					}
				}
			}
			return dEinkaufspreis;
		}

		/// <summary>
		/// Code 1 reads VP1 and any other code reads VP2.
		/// </summary>
		private decimal GetArtikelpreis(int iArtikelpreis, int ArtikelID) 
		{
			decimal dAlterVP = 0;
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = "select VP1, VP2 from Artikel where Autom_ArtikelNr = "+ ArtikelID.ToString();

					using (OleDbDataReader rd = cmd.ExecuteReader())
					{
						while (rd.Read())
						{
							if(iArtikelpreis == 1)
							{
								dAlterVP = Tools.ToDecimal(rd["VP1"]);
							}
							else
							{
								dAlterVP = Tools.ToDecimal(rd["VP2"]);
							}
						}
					}
				}
			}
			return dAlterVP;
		}

		/// <summary>
		/// Reads the VP for this article number and the schema's VP type Bez; with no row the
		/// result is 0.
		/// </summary>
		private decimal GetVPTypenpreis(int iVPTypenpreis, string ArtikelNr) 
		{
			decimal dAlterVP = 0;
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = "select VP from ArtikelVPs where ArtNr = ? and VPTyp=?";
					cmd.Parameters.AddWithValue("?", ArtikelNr);
					cmd.Parameters.AddWithValue("?", Tools.GetVPTypen()[SchemaRec.VPTypen].Bez);

					using (OleDbDataReader rd = cmd.ExecuteReader())
					{
						while (rd.Read())
						{
							dAlterVP = Tools.ToDecimal(rd["VP"]);
						}
					}
				}
			}
			return dAlterVP;
		}

		/// <summary>
		/// Reads the individual price for the article number; with several rows the last one read
		/// wins.
		/// </summary>
		private decimal GetIndivPreise(int iIndivPreise, string ArtikelNr) 
		{
			decimal dAlterVP = 0;
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = "select VP from ILagrPreis where ArtNr = ?";
					cmd.Parameters.AddWithValue("?", ArtikelNr);

					using (OleDbDataReader rd = cmd.ExecuteReader())
					{
						while (rd.Read())
						{
							dAlterVP = Tools.ToDecimal(rd["VP"]);
						}
					}
				}
			}
			return dAlterVP;
		}

		/// <summary>
		/// Code 1 reads PL_VP1, and any other code reads PL_VP2, from the price list chosen in the
		/// selection.
		/// </summary>
		private decimal GetPreislistenPreis(int iPreislisten, int ArtikelID) 
		{
			decimal dAlterVP = 0;
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = "select PL_VP1, PL_VP2 from Preisliste_Artikel where Autom_ArtikelNr = "+ ArtikelID.ToString() +" and PL_ID = ?";
					cmd.Parameters.AddWithValue("?", m_iPreislisteID);

					using (OleDbDataReader rd = cmd.ExecuteReader())
					{
						while (rd.Read())
						{
							if(iPreislisten == 1)
							{
								dAlterVP = Tools.ToDecimal(rd["PL_VP1"]);
							}
							else
							{
								dAlterVP = Tools.ToDecimal(rd["PL_VP2"]);
							}
						}
					}
				}
			}
			return dAlterVP;
		}

		private void m_CClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Sets the checkbox on every grid row, including rows hidden by the error filter.
		/// </summary>
		private void m_CSelectAll_CheckedChanged(object sender, System.EventArgs e)
		{
			foreach(UltraGridRow row in m_CGrid_Artikel.Rows)
			{
				row.Cells["UpdatePrice"].Value = m_CSelectAll.Checked;
			}
		}

		/// <summary>
		/// For each row, loads its purchase price into the panel, runs CalcNewVP and writes the
		/// result to NeuerVP. Results of 0 or less are tagged "Error", coloured and counted.
		/// </summary>
		private void m_CKalkulieren_Click(object sender, System.EventArgs e)
		{
			bIsRunning = true;

			this.UseWaitCursor = true;
			m_CBreak.UseWaitCursor = false;
			m_CBreak.Cursor = Cursors.Arrow;
			m_CStatusTxt.Text = "Verkaufspreise werden neu berechnet ...";

			m_CBreak.Visible = true;
			m_CKalkulieren.Visible = false;

			m_CSelectAll.Enabled = false;
			m_CErrorOnly.Enabled = false;
			m_CSpeichern.Enabled = false;
			m_CClose.Enabled = false;

			m_CGrid_Artikel.Selected.Rows.Clear();

			m_CProgressBar.Visible = true;
			m_CProgressBar.Minimum = 0;
			m_CProgressBar.Maximum = m_CGrid_Artikel.Rows.Count;
			m_CProgressBar.Value = 0;

			m_CGrid_Artikel.ActiveRow = null;
			UltraGridRow lastRow = null;

			// Unchecking fires m_CErrorOnly_CheckedChanged, which unhides every row so the loop's
			// results are all visible.
			if(m_CErrorOnly.Checked)
			{
				m_CErrorOnly.Checked = false;
			}

			int iError = 0;
			m_CError.SetValue(iError);

			foreach(UltraGridRow row in m_CGrid_Artikel.Rows)
			{
				lastRow = row;
				m_CArtikelNr.Text  = row.Cells["ArtikelNr"].Value.ToString();
				m_CArtikelBez.Text = row.Cells["Bezeichnung1"].Value.ToString();
				m_CBruttoankauf.SetValue(Tools.ToDecimal(row.Cells["Einkaufspreis"].Value));
				m_CBruttoankauf.Refresh();
				
				// The tag and colours are reset on every pass so marks from an earlier run do not
				// remain on rows that are now valid.
				row.Tag = "";
				row.Cells["NeuerVP"].Value = CalcNewVP();
				row.Tag = "";
				row.Appearance = defaultAppearance;
				row.Cells["NeuerVP"].Appearance = defaultAppearance;

				if(Convert.ToDecimal(row.Cells["NeuerVP"].Value) <= 0)
				{
					row.Tag = "Error";
					row.Appearance = errorAppearance;
					m_CError.SetValue(++iError);
				}
				
				// Commits the new cell value to the bound record and redraws the row.
				row.Update();
				row.Refresh();

				m_CProgressBar.Value++;

				if(!bIsRunning)
				{
					break;
				}
				Application.DoEvents();
			}
			// lastRow is the last row processed, including the one where Break stopped the loop.
			// Activating it refills the panel for that row.
			if(lastRow != null)
			{
				m_CGrid_Artikel.ActiveRow = lastRow;
			}	

			m_CProgressBar.Value = 0;
			m_CProgressBar.Visible = false;

			m_CGrid_Artikel.Refresh();

			bIsRunning = false;

			m_CStatusTxt.Text = Kalkulation.Properties.Resources.Str_Ready;
			m_CBreak.Visible = false;
			m_CKalkulieren.Visible = true;

			m_CSelectAll.Enabled = true;
			m_CErrorOnly.Enabled = true;
			m_CSpeichern.Enabled = true;
			m_CClose.Enabled = true;

			this.UseWaitCursor = false;
		}

		private void m_CBreak_Click(object sender, System.EventArgs e)
		{
			bIsRunning = false;
		}

		/// <summary>
		/// One formula step: n3 is computed from n0 using either the percent in n1 or the amount in
		/// n2. iOp 0 subtracts and iOp 1 adds, and the percent wins when both are above 0. Example:
		/// n0 100 with n1 20 and iOp 0 gives 80; n0 100 with n1 0, n2 5 and iOp 1 gives 105.
		/// </summary>
		private void xCalcNewVP(int iOp, TorroVel.Tools.UI.NumEdit n0, TorroVel.Tools.UI.NumEdit n1, TorroVel.Tools.UI.NumEdit n2, TorroVel.Tools.UI.NumEdit n3)
		{
			if(n0.GetValueDecimal() <= 0)
			{
				n3.SetValue(n0.GetValueDecimal());
				n3.Refresh();
			}

			if(iOp == 0)
			{
				if(n1.GetValueDecimal() > 0)
				{
					n3.SetValue(n0.GetValueDecimal() - ((n0.GetValueDecimal() * n1.GetValueDecimal())  / 100));
					n3.Refresh();
				}
				else if(n2.GetValueDecimal() > 0)
				{
					n3.SetValue(n0.GetValueDecimal() - n2.GetValueDecimal());
					n3.Refresh();
				}
				else
				{
					n3.SetValue(n0.GetValueDecimal());
					n3.Refresh();
				}

			}
			if(iOp == 1)
			{
				if(n1.GetValueDecimal() > 0)
				{
					n3.SetValue(n0.GetValueDecimal() + ((n0.GetValueDecimal() * n1.GetValueDecimal())  / 100));
					n3.Refresh();
				}
				else if(n2.GetValueDecimal() > 0)
				{
					n3.SetValue(n0.GetValueDecimal() + n2.GetValueDecimal());
					n3.Refresh();
				}
				else
				{
					n3.SetValue(n0.GetValueDecimal());
					n3.Refresh();
				}
			}
		}

		/// <summary>
		/// Chains eight steps: steps 1 and 2 subtract, and steps 3 to 8 add, with each step's third
		/// field feeding the next. Example: EP 10.00, step 1 at 10 % gives 9.00, step 3 amount 1.00
		/// gives 10.00, step 4 at 25 % gives 12.50, and the rest left at 0 keep 12.50.
		/// </summary>
		private decimal CalcNewVP() 
		{
			if(bCalculating)
				return 0;

			bCalculating = true;

			decimal d = 0;
			// Gewählter EP
			d = m_CBruttoankauf.GetValueDecimal();

			// Step 1 runs only for purchase codes 1 to 5; for any other code m_CFormula_1_3 keeps
			// its previous value and the chain continues from there.
			switch (SchemaRec.Einkaufspreis) 
			{
				case 1: 
				case 2: 
				case 3: 
				case 4: 
				case 5: 
					xCalcNewVP(0, m_CBruttoankauf, m_CFormula_1_1, m_CFormula_1_2, m_CFormula_1_3);
					break;
			}
			
			xCalcNewVP(0, m_CFormula_1_3, m_CFormula_2_1, m_CFormula_2_2, m_CFormula_2_3);
			xCalcNewVP(1, m_CFormula_2_3, m_CFormula_3_1, m_CFormula_3_2, m_CFormula_3_3);
			xCalcNewVP(1, m_CFormula_3_3, m_CFormula_4_1, m_CFormula_4_2, m_CFormula_4_3);
			xCalcNewVP(1, m_CFormula_4_3, m_CFormula_5_1, m_CFormula_5_2, m_CFormula_5_3);
			xCalcNewVP(1, m_CFormula_5_3, m_CFormula_6_1, m_CFormula_6_2, m_CFormula_6_3);
			xCalcNewVP(1, m_CFormula_6_3, m_CFormula_7_1, m_CFormula_7_2, m_CFormula_7_3);
			xCalcNewVP(1, m_CFormula_7_3, m_CFormula_8_1, m_CFormula_8_2, m_CFormula_8_3);
			
			d = m_CFormula_8_3.GetValueDecimal();
			// Rounds the final step's result to the nearest 0.05 through RoundThis; that value is
			// returned and shown in m_CBruttoverkauf.
			d = RoundThis(d);

			m_CBruttoverkauf.SetValue(d);
			m_CBruttoverkauf.Refresh();
			bCalculating = false;

			return d;
		}

		/// <summary>
		/// The pair handlers set their partner field to 0. Unhooking first keeps that SetValue from
		/// firing the partner's handler, which would in turn zero the field the user just typed in.
		/// </summary>
		private void DelegatesOff()
		{
			m_CFormula_1_1.TextChanged -= new System.EventHandler(this.m_CFormula_1_1_TextChanged);
			m_CFormula_4_1.TextChanged -= new System.EventHandler(this.m_CFormula_4_1_TextChanged);
			m_CFormula_5_1.TextChanged -= new System.EventHandler(this.m_CFormula_5_1_TextChanged);
			m_CFormula_6_1.TextChanged -= new System.EventHandler(this.m_CFormula_6_1_TextChanged);
			m_CFormula_8_1.TextChanged -= new System.EventHandler(this.m_CFormula_8_1_TextChanged);
			m_CFormula_1_2.TextChanged -= new System.EventHandler(this.m_CFormula_1_2_TextChanged);
			m_CFormula_4_2.TextChanged -= new System.EventHandler(this.m_CFormula_4_2_TextChanged);
			m_CFormula_5_2.TextChanged -= new System.EventHandler(this.m_CFormula_5_2_TextChanged);
			m_CFormula_6_2.TextChanged -= new System.EventHandler(this.m_CFormula_6_2_TextChanged);
			m_CFormula_8_2.TextChanged -= new System.EventHandler(this.m_CFormula_8_2_TextChanged);
		}

		private void DelegatesOn()
		{
			m_CFormula_1_1.TextChanged += new System.EventHandler(this.m_CFormula_1_1_TextChanged);
			m_CFormula_4_1.TextChanged += new System.EventHandler(this.m_CFormula_4_1_TextChanged);
			m_CFormula_5_1.TextChanged += new System.EventHandler(this.m_CFormula_5_1_TextChanged);
			m_CFormula_6_1.TextChanged += new System.EventHandler(this.m_CFormula_6_1_TextChanged);
			m_CFormula_8_1.TextChanged += new System.EventHandler(this.m_CFormula_8_1_TextChanged);
			m_CFormula_1_2.TextChanged += new System.EventHandler(this.m_CFormula_1_2_TextChanged);
			m_CFormula_4_2.TextChanged += new System.EventHandler(this.m_CFormula_4_2_TextChanged);
			m_CFormula_5_2.TextChanged += new System.EventHandler(this.m_CFormula_5_2_TextChanged);
			m_CFormula_6_2.TextChanged += new System.EventHandler(this.m_CFormula_6_2_TextChanged);
			m_CFormula_8_2.TextChanged += new System.EventHandler(this.m_CFormula_8_2_TextChanged);
		}

		/// <summary>
		/// Percent and amount in one step are exclusive: entering a percent zeroes the amount, and
		/// then the chain is recalculated.
		/// </summary>
		private void m_CFormula_1_1_TextChanged(object sender, System.EventArgs e)
		{
			DelegatesOff();
			m_CFormula_1_2.SetValue(0);
			CalcNewVP();
			DelegatesOn();
		}

		/// <summary>
		/// Same pairing for step 2: a percent entered here clears the step's amount field before
		/// the recalculation.
		/// </summary>
		private void m_CFormula_2_1_TextChanged(object sender, System.EventArgs e)
		{
			DelegatesOff();
			m_CFormula_2_2.SetValue(0);
			CalcNewVP();
			DelegatesOn();
		}

		private void m_CFormula_4_1_TextChanged(object sender, System.EventArgs e)
		{
			DelegatesOff();
			m_CFormula_4_2.SetValue(0);
			CalcNewVP();
			DelegatesOn();
		}

		private void m_CFormula_5_1_TextChanged(object sender, System.EventArgs e)
		{
			DelegatesOff();
			m_CFormula_5_2.SetValue(0);
			CalcNewVP();
			DelegatesOn();
		}

		private void m_CFormula_6_1_TextChanged(object sender, System.EventArgs e)
		{
			DelegatesOff();
			m_CFormula_6_2.SetValue(0);
			CalcNewVP();
			DelegatesOn();
		}

		private void m_CFormula_8_1_TextChanged(object sender, System.EventArgs e)
		{
			DelegatesOff();
			m_CFormula_8_2.SetValue(0);
			CalcNewVP();
			DelegatesOn();
		}

		/// <summary>
		/// The reverse of the step 1 handler: entering an amount zeroes the percent.
		/// </summary>
		private void m_CFormula_1_2_TextChanged(object sender, System.EventArgs e)
		{
			DelegatesOff();
			m_CFormula_1_1.SetValue(0);
			CalcNewVP();
			DelegatesOn();
		}

		/// <summary>
		/// Step 3 is driven by its amount field, so entering an amount clears the percent field
		/// before the recalculation.
		/// </summary>
		private void m_CFormula_3_2_TextChanged(object sender, System.EventArgs e)
		{
			DelegatesOff();
			m_CFormula_3_1.SetValue(0);
			CalcNewVP();
			DelegatesOn();
		}

		private void m_CFormula_4_2_TextChanged(object sender, System.EventArgs e)
		{
			DelegatesOff();
			m_CFormula_4_1.SetValue(0);
			CalcNewVP();
			DelegatesOn();
		}

		private void m_CFormula_5_2_TextChanged(object sender, System.EventArgs e)
		{
			DelegatesOff();
			m_CFormula_5_1.SetValue(0);
			CalcNewVP();
			DelegatesOn();
		}

		private void m_CFormula_6_2_TextChanged(object sender, System.EventArgs e)
		{
			DelegatesOff();
			m_CFormula_6_1.SetValue(0);
			CalcNewVP();
			DelegatesOn();
		}

		private void m_CFormula_8_2_TextChanged(object sender, System.EventArgs e)
		{
			DelegatesOff();
			m_CFormula_8_1.SetValue(0);
			CalcNewVP();
			DelegatesOn();
		}

		private decimal RoundThis(decimal dNum)
		{
			// Divides by 0.05, rounds to a whole number using decimal Math.Round's default
			// half-to-even rule, and multiplies back. Examples: 12.37 gives 247.4, rounds to 247
			// and returns 12.35; 12.525 gives 250.5, rounds to 250 and returns 12.50.
			dNum = Math.Round((dNum / 0.05m),0) * 0.05m;
			return dNum;
		}

		/// <summary>
		/// Takes the panel's current result into the active row's NeuerVP and marks that cell as a
		/// manually taken price; a value of 0 or less gets the error tag and colour instead.
		/// </summary>
		private void m_CUpdateRowVP_Click(object sender, System.EventArgs e)
		{
			if(m_CGrid_Artikel.ActiveRow == null)
				return;
			
			UltraGridRow activeRow = m_CGrid_Artikel.ActiveRow;
			activeRow.Cells["NeuerVP"].Value = m_CBruttoverkauf.GetValueDecimal();
			activeRow.Tag = "";
			activeRow.Appearance = defaultAppearance;
			activeRow.Cells["NeuerVP"].Appearance = takenPriceAppearance;
			if(Convert.ToDecimal(activeRow.Cells["NeuerVP"].Value) <= 0)
			{
				activeRow.Tag = "Error";
				activeRow.Appearance = errorAppearance;
				activeRow.Cells["NeuerVP"].Appearance = errorAppearance;
			}
			m_CGrid_Artikel.Refresh();
		}

		/// <summary>
		/// Zeroes the editable inputs. Each SetValue can fire that field's TextChanged handler,
		/// which recalculates the chain.
		/// </summary>
		private void m_CFormulaClear_Click(object sender, System.EventArgs e)
		{
			m_CFormula_1_1.SetValue(0);
			m_CFormula_1_2.SetValue(0);

			m_CFormula_2_1.SetValue(0);

			m_CFormula_3_2.SetValue(0);

			m_CFormula_4_1.SetValue(0);
			m_CFormula_4_2.SetValue(0);

			m_CFormula_5_1.SetValue(0);
			m_CFormula_5_2.SetValue(0);

			m_CFormula_6_1.SetValue(0);
			m_CFormula_6_2.SetValue(0);

			m_CFormula_7_1.SetValue(0);

			m_CFormula_8_1.SetValue(0);
			m_CFormula_8_2.SetValue(0);

		}

		/// <summary>
		/// When checked, hides rows whose Tag is set to something other than "Error"; rows never
		/// calculated have a null Tag and stay visible. When unchecked, every row is shown again.
		/// </summary>
		private void m_CErrorOnly_CheckedChanged(object sender, System.EventArgs e)
		{
			if(m_CErrorOnly.Checked)
			{
				foreach(UltraGridRow row in m_CGrid_Artikel.Rows)
				{
					if(row.Tag != null && row.Tag.ToString().Equals("Error") == false)
					{
						row.Hidden = true;
					}
				}
			}
			else
			{
				foreach(UltraGridRow row in m_CGrid_Artikel.Rows)
				{
					row.Hidden = false;
				}
			}
		}

		private void m_CFormel_SelectedIndexChanged(object sender, System.EventArgs e) 
		{
			// Index 0 is the empty "no formula" entry (and -1 means no selection); both clear the
			// inputs instead of querying.
			if(m_CFormel.SelectedIndex <= 0) 
			{
				m_CFormulaClear_Click(null, null);
				return;
			}
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					// The ID comes from the Wert of the selected CComBo built in GetFormelCombo.
					cmd.CommandText = "select * from WS_ARTPREISFORMEL where ID=" + ((CComBo)m_CFormel.SelectedItem).Wert.ToString();
					using (OleDbDataReader rd = cmd.ExecuteReader())
					{
						while (rd.Read())
						{
							// Convert.ToDecimal raises an exception on a DBNull column, so every
							// listed Fld column must hold a value. Fields not loaded here keep
							// whatever they already held.
							m_CFormula_1_1.SetValue(Convert.ToDecimal(rd["Fld_1_1"]));
							m_CFormula_1_2.SetValue(Convert.ToDecimal(rd["Fld_1_2"]));
							m_CFormula_2_1.SetValue(Convert.ToDecimal(rd["Fld_2_1"]));
							m_CFormula_3_2.SetValue(Convert.ToDecimal(rd["Fld_3_2"]));
							m_CFormula_4_1.SetValue(Convert.ToDecimal(rd["Fld_4_1"]));
							m_CFormula_4_2.SetValue(Convert.ToDecimal(rd["Fld_4_2"]));
							m_CFormula_5_1.SetValue(Convert.ToDecimal(rd["Fld_5_1"]));
							m_CFormula_5_2.SetValue(Convert.ToDecimal(rd["Fld_5_2"]));
							m_CFormula_6_1.SetValue(Convert.ToDecimal(rd["Fld_6_1"]));
							m_CFormula_6_2.SetValue(Convert.ToDecimal(rd["Fld_6_2"]));
							m_CFormula_7_1.SetValue(Convert.ToDecimal(rd["Fld_7_1"]));
							m_CFormula_8_1.SetValue(Convert.ToDecimal(rd["Fld_8_1"]));
							m_CFormula_8_2.SetValue(Convert.ToDecimal(rd["Fld_8_2"]));
						}
					}
				}
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer's component container only on an explicit Dispose, not on
			// finalization.
			if( disposing )
			{
				if (components != null) 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArtikelKalkulationDlg));
			this.m_CDebugTxt = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.m_CClose = new System.Windows.Forms.Button();
			this.m_CSpeichern = new System.Windows.Forms.Button();
			this.m_CKalkulieren = new System.Windows.Forms.Button();
			this.m_CBreak = new System.Windows.Forms.Button();
			this.m_CErrorOnly = new System.Windows.Forms.CheckBox();
			this.m_CSelectAll = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.m_CFormel = new System.Windows.Forms.ComboBox();
			this.label28 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.m_CError = new TorroVel.Tools.UI.NumEdit();
			this.label25 = new System.Windows.Forms.Label();
			this.m_CUpdated = new TorroVel.Tools.UI.NumEdit();
			this.m_CFound = new TorroVel.Tools.UI.NumEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.m_CFormulaClear = new System.Windows.Forms.Button();
			this.m_CArtikelBez = new System.Windows.Forms.TextBox();
			this.m_CArtikelNr = new System.Windows.Forms.TextBox();
			this.m_CUpdateRowVP = new System.Windows.Forms.Button();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.RabattSign = new System.Windows.Forms.Label();
			this.m_CBruttoverkauf = new TorroVel.Tools.UI.NumEdit();
			this.label15 = new System.Windows.Forms.Label();
			this.m_CBruttoankauf = new TorroVel.Tools.UI.NumEdit();
			this.label14 = new System.Windows.Forms.Label();
			this.m_CFormula_3_1 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_7_2 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_2_2 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_8_3 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_8_2 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_8_1 = new TorroVel.Tools.UI.NumEdit();
			this.label13 = new System.Windows.Forms.Label();
			this.m_CFormula_7_3 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_7_1 = new TorroVel.Tools.UI.NumEdit();
			this.label12 = new System.Windows.Forms.Label();
			this.m_CFormula_6_3 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_6_2 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_6_1 = new TorroVel.Tools.UI.NumEdit();
			this.label11 = new System.Windows.Forms.Label();
			this.m_CFormula_5_3 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_5_2 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_5_1 = new TorroVel.Tools.UI.NumEdit();
			this.label10 = new System.Windows.Forms.Label();
			this.m_CFormula_4_3 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_4_2 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_4_1 = new TorroVel.Tools.UI.NumEdit();
			this.label9 = new System.Windows.Forms.Label();
			this.m_CFormula_3_3 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_3_2 = new TorroVel.Tools.UI.NumEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.m_CFormula_2_3 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_2_1 = new TorroVel.Tools.UI.NumEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.m_CFormula_1_3 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_1_2 = new TorroVel.Tools.UI.NumEdit();
			this.m_CFormula_1_1 = new TorroVel.Tools.UI.NumEdit();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.m_CTarget = new System.Windows.Forms.Label();
			this.m_CSource = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.m_CGrid_Artikel = new TorroVel.Tools.UI.IGDataGrid();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.m_CGrid_Protokoll = new TorroVel.Tools.UI.IGDataGrid();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.m_CStatusTxt = new System.Windows.Forms.ToolStripStatusLabel();
			this.m_CProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.artikelCalculationRecBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Artikel)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Protokoll)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.artikelCalculationRecBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// m_CDebugTxt
			// 
			resources.ApplyResources(this.m_CDebugTxt, "m_CDebugTxt");
			this.helpProvider.SetHelpKeyword(this.m_CDebugTxt, resources.GetString("m_CDebugTxt.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CDebugTxt, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CDebugTxt.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CDebugTxt, resources.GetString("m_CDebugTxt.HelpString"));
			this.m_CDebugTxt.Name = "m_CDebugTxt";
			this.helpProvider.SetShowHelp(this.m_CDebugTxt, ((bool)(resources.GetObject("m_CDebugTxt.ShowHelp"))));
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 3);
			this.helpProvider.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpString"));
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.helpProvider.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
			// 
			// flowLayoutPanel1
			// 
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Controls.Add(this.m_CClose);
			this.flowLayoutPanel1.Controls.Add(this.m_CSpeichern);
			this.flowLayoutPanel1.Controls.Add(this.m_CKalkulieren);
			this.flowLayoutPanel1.Controls.Add(this.m_CBreak);
			this.flowLayoutPanel1.Controls.Add(this.m_CErrorOnly);
			this.flowLayoutPanel1.Controls.Add(this.m_CSelectAll);
			this.helpProvider.SetHelpKeyword(this.flowLayoutPanel1, resources.GetString("flowLayoutPanel1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.flowLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("flowLayoutPanel1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.flowLayoutPanel1, resources.GetString("flowLayoutPanel1.HelpString"));
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.helpProvider.SetShowHelp(this.flowLayoutPanel1, ((bool)(resources.GetObject("flowLayoutPanel1.ShowHelp"))));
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
			this.m_CClose.UseVisualStyleBackColor = true;
			this.m_CClose.Click += new System.EventHandler(this.m_CClose_Click);
			// 
			// m_CSpeichern
			// 
			resources.ApplyResources(this.m_CSpeichern, "m_CSpeichern");
			this.helpProvider.SetHelpKeyword(this.m_CSpeichern, resources.GetString("m_CSpeichern.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CSpeichern, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CSpeichern.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CSpeichern, resources.GetString("m_CSpeichern.HelpString"));
			this.m_CSpeichern.Name = "m_CSpeichern";
			this.helpProvider.SetShowHelp(this.m_CSpeichern, ((bool)(resources.GetObject("m_CSpeichern.ShowHelp"))));
			this.m_CSpeichern.UseVisualStyleBackColor = true;
			this.m_CSpeichern.Click += new System.EventHandler(this.m_CSpeichern_Click);
			// 
			// m_CKalkulieren
			// 
			resources.ApplyResources(this.m_CKalkulieren, "m_CKalkulieren");
			this.helpProvider.SetHelpKeyword(this.m_CKalkulieren, resources.GetString("m_CKalkulieren.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CKalkulieren, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CKalkulieren.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CKalkulieren, resources.GetString("m_CKalkulieren.HelpString"));
			this.m_CKalkulieren.Name = "m_CKalkulieren";
			this.helpProvider.SetShowHelp(this.m_CKalkulieren, ((bool)(resources.GetObject("m_CKalkulieren.ShowHelp"))));
			this.m_CKalkulieren.UseVisualStyleBackColor = true;
			this.m_CKalkulieren.Click += new System.EventHandler(this.m_CKalkulieren_Click);
			// 
			// m_CBreak
			// 
			resources.ApplyResources(this.m_CBreak, "m_CBreak");
			this.helpProvider.SetHelpKeyword(this.m_CBreak, resources.GetString("m_CBreak.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CBreak, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CBreak.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CBreak, resources.GetString("m_CBreak.HelpString"));
			this.m_CBreak.Name = "m_CBreak";
			this.helpProvider.SetShowHelp(this.m_CBreak, ((bool)(resources.GetObject("m_CBreak.ShowHelp"))));
			this.m_CBreak.TabStop = false;
			this.m_CBreak.UseVisualStyleBackColor = true;
			this.m_CBreak.Click += new System.EventHandler(this.m_CBreak_Click);
			// 
			// m_CErrorOnly
			// 
			resources.ApplyResources(this.m_CErrorOnly, "m_CErrorOnly");
			this.helpProvider.SetHelpKeyword(this.m_CErrorOnly, resources.GetString("m_CErrorOnly.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CErrorOnly, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CErrorOnly.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CErrorOnly, resources.GetString("m_CErrorOnly.HelpString"));
			this.m_CErrorOnly.Name = "m_CErrorOnly";
			this.helpProvider.SetShowHelp(this.m_CErrorOnly, ((bool)(resources.GetObject("m_CErrorOnly.ShowHelp"))));
			this.m_CErrorOnly.UseVisualStyleBackColor = true;
			this.m_CErrorOnly.CheckedChanged += new System.EventHandler(this.m_CErrorOnly_CheckedChanged);
			// 
			// m_CSelectAll
			// 
			resources.ApplyResources(this.m_CSelectAll, "m_CSelectAll");
			this.helpProvider.SetHelpKeyword(this.m_CSelectAll, resources.GetString("m_CSelectAll.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CSelectAll, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CSelectAll.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CSelectAll, resources.GetString("m_CSelectAll.HelpString"));
			this.m_CSelectAll.Name = "m_CSelectAll";
			this.helpProvider.SetShowHelp(this.m_CSelectAll, ((bool)(resources.GetObject("m_CSelectAll.ShowHelp"))));
			this.m_CSelectAll.UseVisualStyleBackColor = true;
			this.m_CSelectAll.CheckedChanged += new System.EventHandler(this.m_CSelectAll_CheckedChanged);
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.groupBox8);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.m_CFormulaClear);
			this.groupBox1.Controls.Add(this.m_CArtikelBez);
			this.groupBox1.Controls.Add(this.m_CArtikelNr);
			this.groupBox1.Controls.Add(this.m_CUpdateRowVP);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.RabattSign);
			this.groupBox1.Controls.Add(this.m_CBruttoverkauf);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.m_CBruttoankauf);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.m_CFormula_3_1);
			this.groupBox1.Controls.Add(this.m_CFormula_7_2);
			this.groupBox1.Controls.Add(this.m_CFormula_2_2);
			this.groupBox1.Controls.Add(this.m_CFormula_8_3);
			this.groupBox1.Controls.Add(this.m_CFormula_8_2);
			this.groupBox1.Controls.Add(this.m_CFormula_8_1);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.m_CFormula_7_3);
			this.groupBox1.Controls.Add(this.m_CFormula_7_1);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.m_CFormula_6_3);
			this.groupBox1.Controls.Add(this.m_CFormula_6_2);
			this.groupBox1.Controls.Add(this.m_CFormula_6_1);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.m_CFormula_5_3);
			this.groupBox1.Controls.Add(this.m_CFormula_5_2);
			this.groupBox1.Controls.Add(this.m_CFormula_5_1);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.m_CFormula_4_3);
			this.groupBox1.Controls.Add(this.m_CFormula_4_2);
			this.groupBox1.Controls.Add(this.m_CFormula_4_1);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.m_CFormula_3_3);
			this.groupBox1.Controls.Add(this.m_CFormula_3_2);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.m_CFormula_2_3);
			this.groupBox1.Controls.Add(this.m_CFormula_2_1);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.m_CFormula_1_3);
			this.groupBox1.Controls.Add(this.m_CFormula_1_2);
			this.groupBox1.Controls.Add(this.m_CFormula_1_1);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.m_CTarget);
			this.groupBox1.Controls.Add(this.m_CSource);
			this.helpProvider.SetHelpKeyword(this.groupBox1, resources.GetString("groupBox1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.groupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.groupBox1, resources.GetString("groupBox1.HelpString"));
			this.groupBox1.Name = "groupBox1";
			this.helpProvider.SetShowHelp(this.groupBox1, ((bool)(resources.GetObject("groupBox1.ShowHelp"))));
			this.groupBox1.TabStop = false;
			// 
			// groupBox8
			// 
			resources.ApplyResources(this.groupBox8, "groupBox8");
			this.groupBox8.Controls.Add(this.m_CFormel);
			this.groupBox8.Controls.Add(this.label28);
			this.helpProvider.SetHelpKeyword(this.groupBox8, resources.GetString("groupBox8.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.groupBox8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox8.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.groupBox8, resources.GetString("groupBox8.HelpString"));
			this.groupBox8.Name = "groupBox8";
			this.helpProvider.SetShowHelp(this.groupBox8, ((bool)(resources.GetObject("groupBox8.ShowHelp"))));
			this.groupBox8.TabStop = false;
			// 
			// m_CFormel
			// 
			resources.ApplyResources(this.m_CFormel, "m_CFormel");
			this.m_CFormel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CFormel.FormattingEnabled = true;
			this.helpProvider.SetHelpKeyword(this.m_CFormel, resources.GetString("m_CFormel.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormel.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormel, resources.GetString("m_CFormel.HelpString"));
			this.m_CFormel.Name = "m_CFormel";
			this.helpProvider.SetShowHelp(this.m_CFormel, ((bool)(resources.GetObject("m_CFormel.ShowHelp"))));
			this.m_CFormel.SelectedIndexChanged += new System.EventHandler(this.m_CFormel_SelectedIndexChanged);
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.helpProvider.SetHelpKeyword(this.label28, resources.GetString("label28.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label28, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label28.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label28, resources.GetString("label28.HelpString"));
			this.label28.Name = "label28";
			this.helpProvider.SetShowHelp(this.label28, ((bool)(resources.GetObject("label28.ShowHelp"))));
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.m_CError);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.m_CUpdated);
			this.groupBox2.Controls.Add(this.m_CFound);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label24);
			this.helpProvider.SetHelpKeyword(this.groupBox2, resources.GetString("groupBox2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.groupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.groupBox2, resources.GetString("groupBox2.HelpString"));
			this.groupBox2.Name = "groupBox2";
			this.helpProvider.SetShowHelp(this.groupBox2, ((bool)(resources.GetObject("groupBox2.ShowHelp"))));
			this.groupBox2.TabStop = false;
			// 
			// m_CError
			// 
			resources.ApplyResources(this.m_CError, "m_CError");
			this.m_CError.Digits = 5;
			this.helpProvider.SetHelpKeyword(this.m_CError, resources.GetString("m_CError.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CError, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CError.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CError, resources.GetString("m_CError.HelpString"));
			this.m_CError.Name = "m_CError";
			this.m_CError.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CError, ((bool)(resources.GetObject("m_CError.ShowHelp"))));
			this.m_CError.TabStop = false;
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.helpProvider.SetHelpKeyword(this.label25, resources.GetString("label25.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label25, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label25.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label25, resources.GetString("label25.HelpString"));
			this.label25.Name = "label25";
			this.helpProvider.SetShowHelp(this.label25, ((bool)(resources.GetObject("label25.ShowHelp"))));
			// 
			// m_CUpdated
			// 
			resources.ApplyResources(this.m_CUpdated, "m_CUpdated");
			this.m_CUpdated.Digits = 5;
			this.helpProvider.SetHelpKeyword(this.m_CUpdated, resources.GetString("m_CUpdated.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CUpdated, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CUpdated.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CUpdated, resources.GetString("m_CUpdated.HelpString"));
			this.m_CUpdated.Name = "m_CUpdated";
			this.m_CUpdated.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CUpdated, ((bool)(resources.GetObject("m_CUpdated.ShowHelp"))));
			this.m_CUpdated.TabStop = false;
			// 
			// m_CFound
			// 
			resources.ApplyResources(this.m_CFound, "m_CFound");
			this.m_CFound.Digits = 5;
			this.helpProvider.SetHelpKeyword(this.m_CFound, resources.GetString("m_CFound.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFound, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFound.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFound, resources.GetString("m_CFound.HelpString"));
			this.m_CFound.Name = "m_CFound";
			this.m_CFound.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CFound, ((bool)(resources.GetObject("m_CFound.ShowHelp"))));
			this.m_CFound.TabStop = false;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.helpProvider.SetHelpKeyword(this.label4, resources.GetString("label4.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label4.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label4, resources.GetString("label4.HelpString"));
			this.label4.Name = "label4";
			this.helpProvider.SetShowHelp(this.label4, ((bool)(resources.GetObject("label4.ShowHelp"))));
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.helpProvider.SetHelpKeyword(this.label24, resources.GetString("label24.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label24, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label24.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label24, resources.GetString("label24.HelpString"));
			this.label24.Name = "label24";
			this.helpProvider.SetShowHelp(this.label24, ((bool)(resources.GetObject("label24.ShowHelp"))));
			// 
			// m_CFormulaClear
			// 
			resources.ApplyResources(this.m_CFormulaClear, "m_CFormulaClear");
			this.helpProvider.SetHelpKeyword(this.m_CFormulaClear, resources.GetString("m_CFormulaClear.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormulaClear, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormulaClear.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormulaClear, resources.GetString("m_CFormulaClear.HelpString"));
			this.m_CFormulaClear.Name = "m_CFormulaClear";
			this.helpProvider.SetShowHelp(this.m_CFormulaClear, ((bool)(resources.GetObject("m_CFormulaClear.ShowHelp"))));
			this.m_CFormulaClear.TabStop = false;
			this.m_CFormulaClear.UseVisualStyleBackColor = true;
			this.m_CFormulaClear.Click += new System.EventHandler(this.m_CFormulaClear_Click);
			// 
			// m_CArtikelBez
			// 
			resources.ApplyResources(this.m_CArtikelBez, "m_CArtikelBez");
			this.helpProvider.SetHelpKeyword(this.m_CArtikelBez, resources.GetString("m_CArtikelBez.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CArtikelBez, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CArtikelBez.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CArtikelBez, resources.GetString("m_CArtikelBez.HelpString"));
			this.m_CArtikelBez.Name = "m_CArtikelBez";
			this.m_CArtikelBez.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CArtikelBez, ((bool)(resources.GetObject("m_CArtikelBez.ShowHelp"))));
			this.m_CArtikelBez.TabStop = false;
			// 
			// m_CArtikelNr
			// 
			resources.ApplyResources(this.m_CArtikelNr, "m_CArtikelNr");
			this.helpProvider.SetHelpKeyword(this.m_CArtikelNr, resources.GetString("m_CArtikelNr.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CArtikelNr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CArtikelNr.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CArtikelNr, resources.GetString("m_CArtikelNr.HelpString"));
			this.m_CArtikelNr.Name = "m_CArtikelNr";
			this.m_CArtikelNr.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CArtikelNr, ((bool)(resources.GetObject("m_CArtikelNr.ShowHelp"))));
			this.m_CArtikelNr.TabStop = false;
			// 
			// m_CUpdateRowVP
			// 
			resources.ApplyResources(this.m_CUpdateRowVP, "m_CUpdateRowVP");
			this.helpProvider.SetHelpKeyword(this.m_CUpdateRowVP, resources.GetString("m_CUpdateRowVP.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CUpdateRowVP, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CUpdateRowVP.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CUpdateRowVP, resources.GetString("m_CUpdateRowVP.HelpString"));
			this.m_CUpdateRowVP.Name = "m_CUpdateRowVP";
			this.helpProvider.SetShowHelp(this.m_CUpdateRowVP, ((bool)(resources.GetObject("m_CUpdateRowVP.ShowHelp"))));
			this.m_CUpdateRowVP.UseVisualStyleBackColor = true;
			this.m_CUpdateRowVP.Click += new System.EventHandler(this.m_CUpdateRowVP_Click);
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.helpProvider.SetHelpKeyword(this.label23, resources.GetString("label23.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label23, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label23.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label23, resources.GetString("label23.HelpString"));
			this.label23.Name = "label23";
			this.helpProvider.SetShowHelp(this.label23, ((bool)(resources.GetObject("label23.ShowHelp"))));
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.helpProvider.SetHelpKeyword(this.label22, resources.GetString("label22.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label22, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label22.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label22, resources.GetString("label22.HelpString"));
			this.label22.Name = "label22";
			this.helpProvider.SetShowHelp(this.label22, ((bool)(resources.GetObject("label22.ShowHelp"))));
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.helpProvider.SetHelpKeyword(this.label21, resources.GetString("label21.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label21, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label21.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label21, resources.GetString("label21.HelpString"));
			this.label21.Name = "label21";
			this.helpProvider.SetShowHelp(this.label21, ((bool)(resources.GetObject("label21.ShowHelp"))));
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.helpProvider.SetHelpKeyword(this.label20, resources.GetString("label20.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label20, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label20.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label20, resources.GetString("label20.HelpString"));
			this.label20.Name = "label20";
			this.helpProvider.SetShowHelp(this.label20, ((bool)(resources.GetObject("label20.ShowHelp"))));
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.helpProvider.SetHelpKeyword(this.label19, resources.GetString("label19.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label19, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label19.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label19, resources.GetString("label19.HelpString"));
			this.label19.Name = "label19";
			this.helpProvider.SetShowHelp(this.label19, ((bool)(resources.GetObject("label19.ShowHelp"))));
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.helpProvider.SetHelpKeyword(this.label18, resources.GetString("label18.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label18, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label18.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label18, resources.GetString("label18.HelpString"));
			this.label18.Name = "label18";
			this.helpProvider.SetShowHelp(this.label18, ((bool)(resources.GetObject("label18.ShowHelp"))));
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.helpProvider.SetHelpKeyword(this.label17, resources.GetString("label17.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label17, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label17.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label17, resources.GetString("label17.HelpString"));
			this.label17.Name = "label17";
			this.helpProvider.SetShowHelp(this.label17, ((bool)(resources.GetObject("label17.ShowHelp"))));
			// 
			// RabattSign
			// 
			resources.ApplyResources(this.RabattSign, "RabattSign");
			this.helpProvider.SetHelpKeyword(this.RabattSign, resources.GetString("RabattSign.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.RabattSign, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("RabattSign.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.RabattSign, resources.GetString("RabattSign.HelpString"));
			this.RabattSign.Name = "RabattSign";
			this.helpProvider.SetShowHelp(this.RabattSign, ((bool)(resources.GetObject("RabattSign.ShowHelp"))));
			// 
			// m_CBruttoverkauf
			// 
			resources.ApplyResources(this.m_CBruttoverkauf, "m_CBruttoverkauf");
			this.m_CBruttoverkauf.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CBruttoverkauf, resources.GetString("m_CBruttoverkauf.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CBruttoverkauf, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CBruttoverkauf.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CBruttoverkauf, resources.GetString("m_CBruttoverkauf.HelpString"));
			this.m_CBruttoverkauf.Name = "m_CBruttoverkauf";
			this.helpProvider.SetShowHelp(this.m_CBruttoverkauf, ((bool)(resources.GetObject("m_CBruttoverkauf.ShowHelp"))));
			this.m_CBruttoverkauf.TabStop = false;
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.helpProvider.SetHelpKeyword(this.label15, resources.GetString("label15.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label15, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label15.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label15, resources.GetString("label15.HelpString"));
			this.label15.Name = "label15";
			this.helpProvider.SetShowHelp(this.label15, ((bool)(resources.GetObject("label15.ShowHelp"))));
			// 
			// m_CBruttoankauf
			// 
			resources.ApplyResources(this.m_CBruttoankauf, "m_CBruttoankauf");
			this.m_CBruttoankauf.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CBruttoankauf, resources.GetString("m_CBruttoankauf.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CBruttoankauf, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CBruttoankauf.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CBruttoankauf, resources.GetString("m_CBruttoankauf.HelpString"));
			this.m_CBruttoankauf.Name = "m_CBruttoankauf";
			this.m_CBruttoankauf.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CBruttoankauf, ((bool)(resources.GetObject("m_CBruttoankauf.ShowHelp"))));
			this.m_CBruttoankauf.TabStop = false;
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.helpProvider.SetHelpKeyword(this.label14, resources.GetString("label14.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label14, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label14.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label14, resources.GetString("label14.HelpString"));
			this.label14.Name = "label14";
			this.helpProvider.SetShowHelp(this.label14, ((bool)(resources.GetObject("label14.ShowHelp"))));
			// 
			// m_CFormula_3_1
			// 
			resources.ApplyResources(this.m_CFormula_3_1, "m_CFormula_3_1");
			this.m_CFormula_3_1.Decimals = 2;
			this.m_CFormula_3_1.Digits = 5;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_3_1, resources.GetString("m_CFormula_3_1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_3_1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_3_1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_3_1, resources.GetString("m_CFormula_3_1.HelpString"));
			this.m_CFormula_3_1.Name = "m_CFormula_3_1";
			this.m_CFormula_3_1.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CFormula_3_1, ((bool)(resources.GetObject("m_CFormula_3_1.ShowHelp"))));
			this.m_CFormula_3_1.TabStop = false;
			// 
			// m_CFormula_7_2
			// 
			resources.ApplyResources(this.m_CFormula_7_2, "m_CFormula_7_2");
			this.m_CFormula_7_2.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_7_2, resources.GetString("m_CFormula_7_2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_7_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_7_2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_7_2, resources.GetString("m_CFormula_7_2.HelpString"));
			this.m_CFormula_7_2.Name = "m_CFormula_7_2";
			this.m_CFormula_7_2.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CFormula_7_2, ((bool)(resources.GetObject("m_CFormula_7_2.ShowHelp"))));
			this.m_CFormula_7_2.TabStop = false;
			// 
			// m_CFormula_2_2
			// 
			resources.ApplyResources(this.m_CFormula_2_2, "m_CFormula_2_2");
			this.m_CFormula_2_2.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_2_2, resources.GetString("m_CFormula_2_2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_2_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_2_2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_2_2, resources.GetString("m_CFormula_2_2.HelpString"));
			this.m_CFormula_2_2.Name = "m_CFormula_2_2";
			this.m_CFormula_2_2.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CFormula_2_2, ((bool)(resources.GetObject("m_CFormula_2_2.ShowHelp"))));
			this.m_CFormula_2_2.TabStop = false;
			// 
			// m_CFormula_8_3
			// 
			resources.ApplyResources(this.m_CFormula_8_3, "m_CFormula_8_3");
			this.m_CFormula_8_3.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_8_3, resources.GetString("m_CFormula_8_3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_8_3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_8_3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_8_3, resources.GetString("m_CFormula_8_3.HelpString"));
			this.m_CFormula_8_3.Name = "m_CFormula_8_3";
			this.m_CFormula_8_3.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CFormula_8_3, ((bool)(resources.GetObject("m_CFormula_8_3.ShowHelp"))));
			this.m_CFormula_8_3.TabStop = false;
			// 
			// m_CFormula_8_2
			// 
			resources.ApplyResources(this.m_CFormula_8_2, "m_CFormula_8_2");
			this.m_CFormula_8_2.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_8_2, resources.GetString("m_CFormula_8_2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_8_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_8_2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_8_2, resources.GetString("m_CFormula_8_2.HelpString"));
			this.m_CFormula_8_2.Name = "m_CFormula_8_2";
			this.helpProvider.SetShowHelp(this.m_CFormula_8_2, ((bool)(resources.GetObject("m_CFormula_8_2.ShowHelp"))));
			this.m_CFormula_8_2.TextChanged += new System.EventHandler(this.m_CFormula_8_2_TextChanged);
			// 
			// m_CFormula_8_1
			// 
			resources.ApplyResources(this.m_CFormula_8_1, "m_CFormula_8_1");
			this.m_CFormula_8_1.Decimals = 2;
			this.m_CFormula_8_1.Digits = 5;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_8_1, resources.GetString("m_CFormula_8_1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_8_1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_8_1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_8_1, resources.GetString("m_CFormula_8_1.HelpString"));
			this.m_CFormula_8_1.Name = "m_CFormula_8_1";
			this.helpProvider.SetShowHelp(this.m_CFormula_8_1, ((bool)(resources.GetObject("m_CFormula_8_1.ShowHelp"))));
			this.m_CFormula_8_1.TextChanged += new System.EventHandler(this.m_CFormula_8_1_TextChanged);
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.helpProvider.SetHelpKeyword(this.label13, resources.GetString("label13.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label13, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label13.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label13, resources.GetString("label13.HelpString"));
			this.label13.Name = "label13";
			this.helpProvider.SetShowHelp(this.label13, ((bool)(resources.GetObject("label13.ShowHelp"))));
			// 
			// m_CFormula_7_3
			// 
			resources.ApplyResources(this.m_CFormula_7_3, "m_CFormula_7_3");
			this.m_CFormula_7_3.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_7_3, resources.GetString("m_CFormula_7_3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_7_3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_7_3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_7_3, resources.GetString("m_CFormula_7_3.HelpString"));
			this.m_CFormula_7_3.Name = "m_CFormula_7_3";
			this.m_CFormula_7_3.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CFormula_7_3, ((bool)(resources.GetObject("m_CFormula_7_3.ShowHelp"))));
			this.m_CFormula_7_3.TabStop = false;
			// 
			// m_CFormula_7_1
			// 
			resources.ApplyResources(this.m_CFormula_7_1, "m_CFormula_7_1");
			this.m_CFormula_7_1.Decimals = 2;
			this.m_CFormula_7_1.Digits = 5;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_7_1, resources.GetString("m_CFormula_7_1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_7_1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_7_1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_7_1, resources.GetString("m_CFormula_7_1.HelpString"));
			this.m_CFormula_7_1.Name = "m_CFormula_7_1";
			this.helpProvider.SetShowHelp(this.m_CFormula_7_1, ((bool)(resources.GetObject("m_CFormula_7_1.ShowHelp"))));
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.helpProvider.SetHelpKeyword(this.label12, resources.GetString("label12.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label12, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label12.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label12, resources.GetString("label12.HelpString"));
			this.label12.Name = "label12";
			this.helpProvider.SetShowHelp(this.label12, ((bool)(resources.GetObject("label12.ShowHelp"))));
			// 
			// m_CFormula_6_3
			// 
			resources.ApplyResources(this.m_CFormula_6_3, "m_CFormula_6_3");
			this.m_CFormula_6_3.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_6_3, resources.GetString("m_CFormula_6_3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_6_3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_6_3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_6_3, resources.GetString("m_CFormula_6_3.HelpString"));
			this.m_CFormula_6_3.Name = "m_CFormula_6_3";
			this.m_CFormula_6_3.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CFormula_6_3, ((bool)(resources.GetObject("m_CFormula_6_3.ShowHelp"))));
			this.m_CFormula_6_3.TabStop = false;
			// 
			// m_CFormula_6_2
			// 
			resources.ApplyResources(this.m_CFormula_6_2, "m_CFormula_6_2");
			this.m_CFormula_6_2.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_6_2, resources.GetString("m_CFormula_6_2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_6_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_6_2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_6_2, resources.GetString("m_CFormula_6_2.HelpString"));
			this.m_CFormula_6_2.Name = "m_CFormula_6_2";
			this.helpProvider.SetShowHelp(this.m_CFormula_6_2, ((bool)(resources.GetObject("m_CFormula_6_2.ShowHelp"))));
			this.m_CFormula_6_2.TextChanged += new System.EventHandler(this.m_CFormula_6_2_TextChanged);
			// 
			// m_CFormula_6_1
			// 
			resources.ApplyResources(this.m_CFormula_6_1, "m_CFormula_6_1");
			this.m_CFormula_6_1.Decimals = 2;
			this.m_CFormula_6_1.Digits = 5;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_6_1, resources.GetString("m_CFormula_6_1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_6_1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_6_1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_6_1, resources.GetString("m_CFormula_6_1.HelpString"));
			this.m_CFormula_6_1.Name = "m_CFormula_6_1";
			this.helpProvider.SetShowHelp(this.m_CFormula_6_1, ((bool)(resources.GetObject("m_CFormula_6_1.ShowHelp"))));
			this.m_CFormula_6_1.TextChanged += new System.EventHandler(this.m_CFormula_6_1_TextChanged);
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.helpProvider.SetHelpKeyword(this.label11, resources.GetString("label11.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label11, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label11.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label11, resources.GetString("label11.HelpString"));
			this.label11.Name = "label11";
			this.helpProvider.SetShowHelp(this.label11, ((bool)(resources.GetObject("label11.ShowHelp"))));
			// 
			// m_CFormula_5_3
			// 
			resources.ApplyResources(this.m_CFormula_5_3, "m_CFormula_5_3");
			this.m_CFormula_5_3.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_5_3, resources.GetString("m_CFormula_5_3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_5_3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_5_3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_5_3, resources.GetString("m_CFormula_5_3.HelpString"));
			this.m_CFormula_5_3.Name = "m_CFormula_5_3";
			this.m_CFormula_5_3.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CFormula_5_3, ((bool)(resources.GetObject("m_CFormula_5_3.ShowHelp"))));
			this.m_CFormula_5_3.TabStop = false;
			// 
			// m_CFormula_5_2
			// 
			resources.ApplyResources(this.m_CFormula_5_2, "m_CFormula_5_2");
			this.m_CFormula_5_2.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_5_2, resources.GetString("m_CFormula_5_2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_5_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_5_2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_5_2, resources.GetString("m_CFormula_5_2.HelpString"));
			this.m_CFormula_5_2.Name = "m_CFormula_5_2";
			this.helpProvider.SetShowHelp(this.m_CFormula_5_2, ((bool)(resources.GetObject("m_CFormula_5_2.ShowHelp"))));
			this.m_CFormula_5_2.TextChanged += new System.EventHandler(this.m_CFormula_5_2_TextChanged);
			// 
			// m_CFormula_5_1
			// 
			resources.ApplyResources(this.m_CFormula_5_1, "m_CFormula_5_1");
			this.m_CFormula_5_1.Decimals = 2;
			this.m_CFormula_5_1.Digits = 5;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_5_1, resources.GetString("m_CFormula_5_1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_5_1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_5_1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_5_1, resources.GetString("m_CFormula_5_1.HelpString"));
			this.m_CFormula_5_1.Name = "m_CFormula_5_1";
			this.helpProvider.SetShowHelp(this.m_CFormula_5_1, ((bool)(resources.GetObject("m_CFormula_5_1.ShowHelp"))));
			this.m_CFormula_5_1.TextChanged += new System.EventHandler(this.m_CFormula_5_1_TextChanged);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.helpProvider.SetHelpKeyword(this.label10, resources.GetString("label10.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label10, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label10.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label10, resources.GetString("label10.HelpString"));
			this.label10.Name = "label10";
			this.helpProvider.SetShowHelp(this.label10, ((bool)(resources.GetObject("label10.ShowHelp"))));
			// 
			// m_CFormula_4_3
			// 
			resources.ApplyResources(this.m_CFormula_4_3, "m_CFormula_4_3");
			this.m_CFormula_4_3.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_4_3, resources.GetString("m_CFormula_4_3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_4_3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_4_3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_4_3, resources.GetString("m_CFormula_4_3.HelpString"));
			this.m_CFormula_4_3.Name = "m_CFormula_4_3";
			this.m_CFormula_4_3.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CFormula_4_3, ((bool)(resources.GetObject("m_CFormula_4_3.ShowHelp"))));
			this.m_CFormula_4_3.TabStop = false;
			// 
			// m_CFormula_4_2
			// 
			resources.ApplyResources(this.m_CFormula_4_2, "m_CFormula_4_2");
			this.m_CFormula_4_2.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_4_2, resources.GetString("m_CFormula_4_2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_4_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_4_2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_4_2, resources.GetString("m_CFormula_4_2.HelpString"));
			this.m_CFormula_4_2.Name = "m_CFormula_4_2";
			this.helpProvider.SetShowHelp(this.m_CFormula_4_2, ((bool)(resources.GetObject("m_CFormula_4_2.ShowHelp"))));
			this.m_CFormula_4_2.TextChanged += new System.EventHandler(this.m_CFormula_4_2_TextChanged);
			// 
			// m_CFormula_4_1
			// 
			resources.ApplyResources(this.m_CFormula_4_1, "m_CFormula_4_1");
			this.m_CFormula_4_1.Decimals = 2;
			this.m_CFormula_4_1.Digits = 5;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_4_1, resources.GetString("m_CFormula_4_1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_4_1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_4_1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_4_1, resources.GetString("m_CFormula_4_1.HelpString"));
			this.m_CFormula_4_1.Name = "m_CFormula_4_1";
			this.helpProvider.SetShowHelp(this.m_CFormula_4_1, ((bool)(resources.GetObject("m_CFormula_4_1.ShowHelp"))));
			this.m_CFormula_4_1.TextChanged += new System.EventHandler(this.m_CFormula_4_1_TextChanged);
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.helpProvider.SetHelpKeyword(this.label9, resources.GetString("label9.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label9.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label9, resources.GetString("label9.HelpString"));
			this.label9.Name = "label9";
			this.helpProvider.SetShowHelp(this.label9, ((bool)(resources.GetObject("label9.ShowHelp"))));
			// 
			// m_CFormula_3_3
			// 
			resources.ApplyResources(this.m_CFormula_3_3, "m_CFormula_3_3");
			this.m_CFormula_3_3.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_3_3, resources.GetString("m_CFormula_3_3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_3_3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_3_3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_3_3, resources.GetString("m_CFormula_3_3.HelpString"));
			this.m_CFormula_3_3.Name = "m_CFormula_3_3";
			this.m_CFormula_3_3.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CFormula_3_3, ((bool)(resources.GetObject("m_CFormula_3_3.ShowHelp"))));
			this.m_CFormula_3_3.TabStop = false;
			// 
			// m_CFormula_3_2
			// 
			resources.ApplyResources(this.m_CFormula_3_2, "m_CFormula_3_2");
			this.m_CFormula_3_2.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_3_2, resources.GetString("m_CFormula_3_2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_3_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_3_2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_3_2, resources.GetString("m_CFormula_3_2.HelpString"));
			this.m_CFormula_3_2.Name = "m_CFormula_3_2";
			this.helpProvider.SetShowHelp(this.m_CFormula_3_2, ((bool)(resources.GetObject("m_CFormula_3_2.ShowHelp"))));
			this.m_CFormula_3_2.TextChanged += new System.EventHandler(this.m_CFormula_3_2_TextChanged);
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.helpProvider.SetHelpKeyword(this.label8, resources.GetString("label8.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label8.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label8, resources.GetString("label8.HelpString"));
			this.label8.Name = "label8";
			this.helpProvider.SetShowHelp(this.label8, ((bool)(resources.GetObject("label8.ShowHelp"))));
			// 
			// m_CFormula_2_3
			// 
			resources.ApplyResources(this.m_CFormula_2_3, "m_CFormula_2_3");
			this.m_CFormula_2_3.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_2_3, resources.GetString("m_CFormula_2_3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_2_3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_2_3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_2_3, resources.GetString("m_CFormula_2_3.HelpString"));
			this.m_CFormula_2_3.Name = "m_CFormula_2_3";
			this.m_CFormula_2_3.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CFormula_2_3, ((bool)(resources.GetObject("m_CFormula_2_3.ShowHelp"))));
			this.m_CFormula_2_3.TabStop = false;
			// 
			// m_CFormula_2_1
			// 
			resources.ApplyResources(this.m_CFormula_2_1, "m_CFormula_2_1");
			this.m_CFormula_2_1.Decimals = 2;
			this.m_CFormula_2_1.Digits = 5;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_2_1, resources.GetString("m_CFormula_2_1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_2_1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_2_1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_2_1, resources.GetString("m_CFormula_2_1.HelpString"));
			this.m_CFormula_2_1.Name = "m_CFormula_2_1";
			this.helpProvider.SetShowHelp(this.m_CFormula_2_1, ((bool)(resources.GetObject("m_CFormula_2_1.ShowHelp"))));
			this.m_CFormula_2_1.TextChanged += new System.EventHandler(this.m_CFormula_2_1_TextChanged);
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.helpProvider.SetHelpKeyword(this.label7, resources.GetString("label7.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label7.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label7, resources.GetString("label7.HelpString"));
			this.label7.Name = "label7";
			this.helpProvider.SetShowHelp(this.label7, ((bool)(resources.GetObject("label7.ShowHelp"))));
			// 
			// m_CFormula_1_3
			// 
			resources.ApplyResources(this.m_CFormula_1_3, "m_CFormula_1_3");
			this.m_CFormula_1_3.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_1_3, resources.GetString("m_CFormula_1_3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_1_3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_1_3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_1_3, resources.GetString("m_CFormula_1_3.HelpString"));
			this.m_CFormula_1_3.Name = "m_CFormula_1_3";
			this.m_CFormula_1_3.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.m_CFormula_1_3, ((bool)(resources.GetObject("m_CFormula_1_3.ShowHelp"))));
			this.m_CFormula_1_3.TabStop = false;
			// 
			// m_CFormula_1_2
			// 
			resources.ApplyResources(this.m_CFormula_1_2, "m_CFormula_1_2");
			this.m_CFormula_1_2.Decimals = 3;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_1_2, resources.GetString("m_CFormula_1_2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_1_2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_1_2, resources.GetString("m_CFormula_1_2.HelpString"));
			this.m_CFormula_1_2.Name = "m_CFormula_1_2";
			this.helpProvider.SetShowHelp(this.m_CFormula_1_2, ((bool)(resources.GetObject("m_CFormula_1_2.ShowHelp"))));
			this.m_CFormula_1_2.TextChanged += new System.EventHandler(this.m_CFormula_1_2_TextChanged);
			// 
			// m_CFormula_1_1
			// 
			resources.ApplyResources(this.m_CFormula_1_1, "m_CFormula_1_1");
			this.m_CFormula_1_1.Decimals = 2;
			this.m_CFormula_1_1.Digits = 5;
			this.helpProvider.SetHelpKeyword(this.m_CFormula_1_1, resources.GetString("m_CFormula_1_1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CFormula_1_1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CFormula_1_1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CFormula_1_1, resources.GetString("m_CFormula_1_1.HelpString"));
			this.m_CFormula_1_1.Name = "m_CFormula_1_1";
			this.helpProvider.SetShowHelp(this.m_CFormula_1_1, ((bool)(resources.GetObject("m_CFormula_1_1.ShowHelp"))));
			this.m_CFormula_1_1.TextChanged += new System.EventHandler(this.m_CFormula_1_1_TextChanged);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.helpProvider.SetHelpKeyword(this.label6, resources.GetString("label6.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label6.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label6, resources.GetString("label6.HelpString"));
			this.label6.Name = "label6";
			this.helpProvider.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.helpProvider.SetHelpKeyword(this.label5, resources.GetString("label5.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label5.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label5, resources.GetString("label5.HelpString"));
			this.label5.Name = "label5";
			this.helpProvider.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.helpProvider.SetHelpKeyword(this.label1, resources.GetString("label1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label1, resources.GetString("label1.HelpString"));
			this.label1.Name = "label1";
			this.helpProvider.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.helpProvider.SetHelpKeyword(this.label3, resources.GetString("label3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label3, resources.GetString("label3.HelpString"));
			this.label3.Name = "label3";
			this.helpProvider.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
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
			// 
			// tabControl1
			// 
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.helpProvider.SetHelpKeyword(this.tabControl1, resources.GetString("tabControl1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tabControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabControl1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tabControl1, resources.GetString("tabControl1.HelpString"));
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.helpProvider.SetShowHelp(this.tabControl1, ((bool)(resources.GetObject("tabControl1.ShowHelp"))));
			this.tabControl1.TabStop = false;
			// 
			// tabPage1
			// 
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Controls.Add(this.m_CGrid_Artikel);
			this.helpProvider.SetHelpKeyword(this.tabPage1, resources.GetString("tabPage1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tabPage1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPage1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tabPage1, resources.GetString("tabPage1.HelpString"));
			this.tabPage1.Name = "tabPage1";
			this.helpProvider.SetShowHelp(this.tabPage1, ((bool)(resources.GetObject("tabPage1.ShowHelp"))));
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// m_CGrid_Artikel
			// 
			resources.ApplyResources(this.m_CGrid_Artikel, "m_CGrid_Artikel");
			this.m_CGrid_Artikel.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.m_CGrid_Artikel.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.m_CGrid_Artikel.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.m_CGrid_Artikel.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.m_CGrid_Artikel.DisplayLayout.MaxColScrollRegions = 1;
			this.m_CGrid_Artikel.DisplayLayout.MaxRowScrollRegions = 1;
			this.m_CGrid_Artikel.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this.m_CGrid_Artikel.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
			this.m_CGrid_Artikel.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.m_CGrid_Artikel.DisplayLayout.Override.CellPadding = 0;
			this.m_CGrid_Artikel.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.m_CGrid_Artikel.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.m_CGrid_Artikel.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.m_CGrid_Artikel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.m_CGrid_Artikel.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.m_CGrid_Artikel.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.helpProvider.SetHelpKeyword(this.m_CGrid_Artikel, resources.GetString("m_CGrid_Artikel.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CGrid_Artikel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CGrid_Artikel.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CGrid_Artikel, resources.GetString("m_CGrid_Artikel.HelpString"));
			this.m_CGrid_Artikel.Name = "m_CGrid_Artikel";
			this.helpProvider.SetShowHelp(this.m_CGrid_Artikel, ((bool)(resources.GetObject("m_CGrid_Artikel.ShowHelp"))));
			// 
			// tabPage2
			// 
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Controls.Add(this.m_CGrid_Protokoll);
			this.helpProvider.SetHelpKeyword(this.tabPage2, resources.GetString("tabPage2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tabPage2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPage2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tabPage2, resources.GetString("tabPage2.HelpString"));
			this.tabPage2.Name = "tabPage2";
			this.helpProvider.SetShowHelp(this.tabPage2, ((bool)(resources.GetObject("tabPage2.ShowHelp"))));
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// m_CGrid_Protokoll
			// 
			resources.ApplyResources(this.m_CGrid_Protokoll, "m_CGrid_Protokoll");
			this.m_CGrid_Protokoll.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.m_CGrid_Protokoll.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.m_CGrid_Protokoll.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.m_CGrid_Protokoll.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.m_CGrid_Protokoll.DisplayLayout.MaxColScrollRegions = 1;
			this.m_CGrid_Protokoll.DisplayLayout.MaxRowScrollRegions = 1;
			this.m_CGrid_Protokoll.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this.m_CGrid_Protokoll.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
			this.m_CGrid_Protokoll.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.m_CGrid_Protokoll.DisplayLayout.Override.CellPadding = 0;
			this.m_CGrid_Protokoll.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.m_CGrid_Protokoll.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.m_CGrid_Protokoll.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.m_CGrid_Protokoll.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.m_CGrid_Protokoll.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.m_CGrid_Protokoll.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.helpProvider.SetHelpKeyword(this.m_CGrid_Protokoll, resources.GetString("m_CGrid_Protokoll.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.m_CGrid_Protokoll, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_CGrid_Protokoll.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.m_CGrid_Protokoll, resources.GetString("m_CGrid_Protokoll.HelpString"));
			this.m_CGrid_Protokoll.Name = "m_CGrid_Protokoll";
			this.helpProvider.SetShowHelp(this.m_CGrid_Protokoll, ((bool)(resources.GetObject("m_CGrid_Protokoll.ShowHelp"))));
			// 
			// tabPage3
			// 
			resources.ApplyResources(this.tabPage3, "tabPage3");
			this.tabPage3.Controls.Add(this.m_CDebugTxt);
			this.helpProvider.SetHelpKeyword(this.tabPage3, resources.GetString("tabPage3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tabPage3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPage3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tabPage3, resources.GetString("tabPage3.HelpString"));
			this.tabPage3.Name = "tabPage3";
			this.helpProvider.SetShowHelp(this.tabPage3, ((bool)(resources.GetObject("tabPage3.ShowHelp"))));
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// statusStrip1
			// 
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.helpProvider.SetHelpKeyword(this.statusStrip1, resources.GetString("statusStrip1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.statusStrip1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("statusStrip1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.statusStrip1, resources.GetString("statusStrip1.HelpString"));
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_CStatusTxt,
            this.m_CProgressBar});
			this.statusStrip1.Name = "statusStrip1";
			this.helpProvider.SetShowHelp(this.statusStrip1, ((bool)(resources.GetObject("statusStrip1.ShowHelp"))));
			// 
			// m_CStatusTxt
			// 
			resources.ApplyResources(this.m_CStatusTxt, "m_CStatusTxt");
			this.m_CStatusTxt.Name = "m_CStatusTxt";
			// 
			// m_CProgressBar
			// 
			resources.ApplyResources(this.m_CProgressBar, "m_CProgressBar");
			this.m_CProgressBar.Name = "m_CProgressBar";
			// 
			// helpProvider
			// 
			resources.ApplyResources(this.helpProvider, "helpProvider");
			// 
			// artikelCalculationRecBindingSource
			// 
			this.artikelCalculationRecBindingSource.DataSource = typeof(Kalkulation.ArtikelCalculationRec);
			// 
			// ArtikelKalkulationDlg
			// 
			this.AcceptButton = this.m_CKalkulieren;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.m_CClose;
			this.Controls.Add(this.tableLayoutPanel1);
			this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.Name = "ArtikelKalkulationDlg";
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.Load += new System.EventHandler(this.ArtikelKalkulationDlg_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Artikel)).EndInit();
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Protokoll)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.artikelCalculationRecBindingSource)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

	}
}
