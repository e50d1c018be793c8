/*
 * Builds a management overview dialog with four charts: sales, purchases, orders, and offers
 * against order confirmations, all measured up to a chosen cut-off date. The constructor runs
 * InitChefUebersichtDlg, which reads the first end date from Mandat, loads the saved chart options
 * and the currency table, and then fills each data holder (Umsatz, Einkauf, Auftrag, Offerte)
 * before its Ini_ method runs. Each ReadData_ method runs one OleDb query over a date range,
 * clears the holder's totals and its J0/J1/J2 monthly arrays, and sums net amounts into the year
 * window each row falls in. The holders are shared state between the ReadData_ and Ini_ methods,
 * so the ReadData_ call must come first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FaktNT;
using Infragistics.Win.UltraWinChart;
using Kalkulation.Properties;
using TorroVel.Tools;
using TorroVel.Tools.UI;

namespace Kalkulation
{
	public partial class ChefUebersichtDlg : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only by the Load handler, so it is still false while the constructor runs
		/// InitChefUebersichtDlg.
		/// </summary>
		private bool IsDlgLoaded;

		private UltraChart ultraChart_Cur;

		/// <summary>
		/// Holds ID, Kurs and Einheit of every Waehrung row, read once per InitChefUebersichtDlg
		/// call and kept for the class's other members.
		/// </summary>
		private DataSet dsWaehrung;

		/// <summary>
		/// Pieces of Program.m_MandantInfo, cut at every '{' and '}' character.
		/// </summary>
		private string[] sMandInf;

		private IContainer components;

		private global::System.Windows.Forms.TabPage tabPage_Umsatz;

		private global::System.Windows.Forms.GroupBox groupBox2;

		private global::System.Windows.Forms.TabControl tabControl1;

		private global::System.Windows.Forms.TabPage tabPage_Einkauf;

		private global::System.Windows.Forms.TabPage tabPage_Auftraege;

		private global::System.Windows.Forms.Button m_CSchliessen;

		private global::System.Windows.Forms.ToolStrip toolStrip1;

		private global::System.Windows.Forms.ToolStripButton m_CButton_UMsatz;

		private global::System.Windows.Forms.ToolStripButton m_CButton_Einkauf;

		private global::System.Windows.Forms.ToolStripButton m_CButton_Auftraege;

		private global::System.Windows.Forms.ToolStripPanel BottomToolStripPanel;

		private global::System.Windows.Forms.ToolStripPanel TopToolStripPanel;

		private global::System.Windows.Forms.ToolStripPanel LeftToolStripPanel;

		private global::System.Windows.Forms.ToolStripPanel RightToolStripPanel;

		private global::System.Windows.Forms.Button m_CDrucken;

		private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		private global::System.Windows.Forms.GroupBox groupBox1;

		private global::System.Windows.Forms.Label label7;

		private global::System.Windows.Forms.Label label6;

		private global::System.Windows.Forms.Label label5;

		private UltraChart ultraChart_Auftraege;

		private UltraChart ultraChart_Umsatz;

		private UltraChart ultraChart_Einkauf;

		private global::System.Windows.Forms.CheckBox checkBox_Geschaeftsjahr;

		private global::System.Windows.Forms.CheckBox checkBox_Vor1Jahr;

		private global::System.Windows.Forms.CheckBox checkBox_Vor2Jahre;

		private global::System.Windows.Forms.PrintDialog printDialog1;

		private global::System.Windows.Forms.Button m_CSpeichern;

		private global::System.Windows.Forms.SaveFileDialog saveFileDialog1;

		private NumEdit numEdit_UmsatzVor1Jahr;

		private NumEdit numEdit_UmsatzVor2Jahr;

		private NumEdit numEdit_UmsatzJahr;

		private NumEdit numEdit_AuftragJahr;

		private NumEdit numEdit_AuftragVor1Jahr;

		private NumEdit numEdit_AuftragVor2Jahr;

		private NumEdit numEdit_EinkaufJahr;

		private NumEdit numEdit_EinkaufVor1Jahr;

		private NumEdit numEdit_EinkaufVor2Jahr;

		private global::System.Windows.Forms.DateTimePicker dateTimePicker_GeschJahr;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.Label label2;

		private NumEdit numEdit_AuftragOffen;

		private NumEdit numEdit_EinkaufOffen;

		private NumEdit numEdit_UmsatzOffen;

		private global::System.Windows.Forms.Button m_CAktualisieren;

		private global::System.Windows.Forms.ToolTip m_CTooltip;

		private global::System.Windows.Forms.ComboBox comboBox_Legend;

		private global::System.Windows.Forms.ComboBox comboBox_Charttyp;

		private global::System.Windows.Forms.TabPage tabPage_Offerte;

		private UltraChart ultraChart_Offerte;

		private global::System.Windows.Forms.ToolStripButton m_CButton_Offerte;

		private global::System.Windows.Forms.HelpProvider helpProvider;

		public ChefUebersichtDlg()
		{
			InitializeComponent();
			Icon = Resources.Chart_Dot;
			// Splitting on both brace characters yields empty entries wherever two braces sit side
			// by side, so the indexes into sMandInf count those empty pieces too.
			sMandInf = Program.m_MandantInfo.Split("{}".ToCharArray());
			// Startup mode also reads the end date from Mandat and sets the tab captions, which a
			// later call with false skips.
			InitChefUebersichtDlg(IsStartup: true);
			tabControl1.SelectedIndex = 0;
			// The first tab is selected explicitly and then prepared, so the dialog opens on the
			// sales tab whatever the designer had selected.
			InitSelectedTabpage(tabControl1.SelectedIndex);
		}

		private void ChefUebersichtDlg_Load(object sender, EventArgs e)
		{
			// The Load event fires only after the constructor has finished, including the full
			// data load.
			IsDlgLoaded = true;
		}

		private void InitChefUebersichtDlg(bool IsStartup)
		{
			// Detaching the handler keeps the programmatic Value change below from raising
			// ValueChanged, and the matching += further down leaves exactly one subscription
			// however often this method runs.
			dateTimePicker_GeschJahr.ValueChanged -= dateTimePicker_GeschJahr_ValueChanged;
			if (IsStartup)
			{
				DataObj dataObj = new DataObjClass();
				dataObj.SQL = "SELECT Bis FROM Mandat";
				dataObj.Open();
				int readResult = dataObj.GoFirst();
				// If Mandat has no row or the read fails, the picker falls back to
				// its own maximum date.
				DateTime businessYearEnd = dateTimePicker_GeschJahr.MaxDate;
				if (readResult == 0 && dataObj.RecordCount > 0)
				{
					object Value = null;
					int Index = 0;
					dataObj.GetField("Bis", ref Value, ref Index);
					// The cast needs a real date in Bis; a DB null there would make the unboxing
					// throw.
					businessYearEnd = (DateTime)Value;
				}
				// DateTimePicker throws ArgumentOutOfRangeException if this date lies outside its
				// MinDate to MaxDate range.
				dateTimePicker_GeschJahr.Value = businessYearEnd;
				// All four holders get the same cut-off date, so their year windows line up.
				Umsatz.PickedDate = dateTimePicker_GeschJahr.Value;
				Einkauf.PickedDate = dateTimePicker_GeschJahr.Value;
				Auftrag.PickedDate = dateTimePicker_GeschJahr.Value;
				Offerte.PickedDate = dateTimePicker_GeschJahr.Value;
				tabPage_Umsatz.Text = Resources.Str_TabUmsatz;
				tabPage_Einkauf.Text = Resources.Str_TabEinkauf;
				tabPage_Auftraege.Text = Resources.Str_TabAuftraege;
				tabPage_Offerte.Text = Resources.Str_TabOffertAufBest;
			}
			dateTimePicker_GeschJahr.ValueChanged += dateTimePicker_GeschJahr_ValueChanged;
			// Each setting must hold at least three ';'-separated parts, otherwise indexing part 2
			// throws; the parts become Options[0] to Options[2] of one holder.
			string[] settingParts = Settings.Default.Chefuebersicht1Charttyp.Split(';');
			Umsatz.Options[0] = Cvt2Int32(settingParts[0]);
			Umsatz.Options[1] = Cvt2Int32(settingParts[1]);
			Umsatz.Options[2] = Cvt2Int32(settingParts[2]);
			settingParts = Settings.Default.Chefuebersicht2Charttyp.Split(';');
			Einkauf.Options[0] = Cvt2Int32(settingParts[0]);
			Einkauf.Options[1] = Cvt2Int32(settingParts[1]);
			Einkauf.Options[2] = Cvt2Int32(settingParts[2]);
			settingParts = Settings.Default.Chefuebersicht3Charttyp.Split(';');
			Auftrag.Options[0] = Cvt2Int32(settingParts[0]);
			Auftrag.Options[1] = Cvt2Int32(settingParts[1]);
			Auftrag.Options[2] = Cvt2Int32(settingParts[2]);
			settingParts = Settings.Default.Chefuebersicht4Charttyp.Split(';');
			Offerte.Options[0] = Cvt2Int32(settingParts[0]);
			Offerte.Options[1] = Cvt2Int32(settingParts[1]);
			Offerte.Options[2] = Cvt2Int32(settingParts[2]);
			string[] chartTypeNames = Resources.Str_ChartTyp.Split(";".ToCharArray());
			comboBox_Charttyp.Items.AddRange(chartTypeNames);
			// Both combo boxes start from the sales holder's options because the sales tab is the
			// one shown first; Options[0] and Options[1] must be valid indexes into the resource
			// lists.
			comboBox_Charttyp.SelectedIndex = Umsatz.Options[0];
			string[] legendPositionNames = Resources.Str_LegendPosi.Split(";".ToCharArray());
			comboBox_Legend.Items.AddRange(legendPositionNames);
			comboBox_Legend.SelectedIndex = Umsatz.Options[1];
			using (global::System.Data.OleDb.OleDbConnection oleDbConnection = Program.g_SesamAMandant.GetConnection())
			{
				using (global::System.Data.OleDb.OleDbCommand oleDbCommand = oleDbConnection.CreateCommand())
				{
					oleDbCommand.CommandText = "SELECT ID, Kurs, Einheit FROM Waehrung ";
					dsWaehrung = global::Kalkulation.ChefUebersichtDlg.ConvertDataReaderToDataSet(oleDbCommand.ExecuteReader(),"Header");
				}
			}
			m_CTooltip.SetToolTip(m_CAktualisieren, Resources.Str_OPsRefresh);
			m_CTooltip.SetToolTip(comboBox_Charttyp, Resources.Str_Diagrammarten);
			m_CTooltip.SetToolTip(comboBox_Legend, Resources.Str_LegendAnzeige);
			m_CTooltip.SetToolTip(dateTimePicker_GeschJahr, Resources.Str_Grenzdatum);
			m_CTooltip.SetToolTip(ultraChart_Umsatz, Resources.Str_GrafikRotation);
			m_CTooltip.SetToolTip(ultraChart_Einkauf, Resources.Str_GrafikRotation);
			m_CTooltip.SetToolTip(ultraChart_Auftraege, Resources.Str_GrafikRotation);
			m_CTooltip.SetToolTip(ultraChart_Offerte, Resources.Str_GrafikRotation);
			// Each ReadData_ call fills its holder before the matching Ini_ call, which is the
			// order the shared holder state needs.
			ReadData_Umsatz();
			Ini_Umsatz();
			ReadData_Einkauf();
			Ini_Einkauf();
			ReadData_Auftraege();
			Ini_Auftraege();
			ReadData_Offerte();
			Ini_Offerte();
		}

		private void ReadData_Umsatz()
		{
			DataSet dataSet = null;
			// The three windows are half-open and end at the cut-off: (d-1y, d], (d-2y, d-1y] and
			// (d-3y, d-2y].
			DateTime d = dateTimePicker_GeschJahr.Value;
			DateTime oneYearBack = d.AddYears(-1);
			DateTime twoYearsBack = d.AddYears(-2);
			DateTime threeYearsBack = d.AddYears(-3);
			using (global::System.Data.OleDb.OleDbConnection oleDbConnection = Program.g_SesamAMandant.GetConnection())
			{
				using (global::System.Data.OleDb.OleDbCommand oleDbCommand = oleDbConnection.CreateCommand())
				{
					oleDbCommand.CommandText = " SELECT TotalPosLW, TotalDokLW, bezahlt, Saldo, DokDat, Waehrung, Kurs, MWStArt, TotalSteuerLw FROM VHEAD WHERE (BuchTyp = 2 OR BuchTyp = 3) AND DokDat BETWEEN CAST(? AS DATETIME) AND CAST(? AS DATETIME) ORDER BY DokDat ASC";
					// The query starts the day after threeYearsBack; for a cut-off of 31 December
					// of year Y it reads from 1 January of year Y-2 up to the cut-off day.
					oleDbCommand.Parameters.AddWithValue("@Von", threeYearsBack.AddDays(1.0).Date);
					oleDbCommand.Parameters.AddWithValue("@Bis", d.Date);
					dataSet = global::Kalkulation.ChefUebersichtDlg.ConvertDataReaderToDataSet(oleDbCommand.ExecuteReader(),"Header");
				}
			}
			Umsatz.Name[0] = Resources.Str_Bis + d.ToShortDateString();
			Umsatz.Name[1] = Resources.Str_Bis + oneYearBack.ToShortDateString();
			Umsatz.Name[2] = Resources.Str_Bis + twoYearsBack.ToShortDateString();
			// Index 0 to 2 are the net totals of the three windows and index 3 is the open amount,
			// all reset before the rows are added up.
			Umsatz.Wert[0] = (Umsatz.Wert[1] = (Umsatz.Wert[2] = (Umsatz.Wert[3] = decimal.Zero)));
			Umsatz.YAxisMax = default(decimal);
			for (int i = 0; i < Umsatz.J0.Length; i++)
			{
				Umsatz.J0.SetValue(decimal.Zero, i);
				Umsatz.J1.SetValue(decimal.Zero, i);
				Umsatz.J2.SetValue(decimal.Zero, i);
			}
			// Wert[3] collects open amounts from every row the query returns, independent of which
			// year window the row falls in.
			foreach (DataRow row in dataSet.Tables[0].Rows)
			{
				DateTime docDate = Cvt2DateTime(row["DokDat"]);
				string paidFlag = row["bezahlt"].ToString();
				// A row with no paid status counts its full document total as open.
				if (string.IsNullOrEmpty(paidFlag))
				{
					Umsatz.Wert[3] += Cvt2Decimal(row["TotalDokLW"]);
				}
				else if (string.Compare(paidFlag, "nein") == 0 || string.Compare(paidFlag, "teil") == 0)
				{
					// For unpaid or partly paid rows the open part is the Saldo, converted with
					// the row's currency and rate unless the Saldo is exactly 1.
					decimal saldo = Cvt2Decimal(row["Saldo"]);
					if (Cvt2Decimal(row["Saldo"]) != 1m)
					{
						Umsatz.Wert[3] += Calc2LWaehrung(row["Waehrung"].ToString(), Cvt2Decimal(row["Kurs"]), saldo);
					}
					else
					{
						Umsatz.Wert[3] += saldo;
					}
				}
				// Net amount: when MWStArt is exactly "inkl." the tax is taken off the position
				// total, e.g. 1077 with 77 tax gives 1000; otherwise the position total counts as
				// it is.
				decimal netAmount = Cvt2Decimal(row["TotalPosLW"]);
				if (string.Compare(row["MWStArt"].ToString(), "inkl.") == 0)
				{
					netAmount -= Cvt2Decimal(row["TotalSteuerLw"]);
				}
				// A row dated exactly on oneYearBack belongs to the second window, not the first,
				// because the lower bounds are exclusive.
				if (docDate > oneYearBack && docDate <= d)
				{
					Umsatz.Wert[0] += netAmount;
					// Buckets follow the calendar month, not the position in the window; with a
					// cut-off of 15 June, 16 to 30 June of the previous year and 1 to 15 June of
					// the current year both add to index 5.
					Umsatz.J0[docDate.Month - 1] += netAmount;
					// YAxisMax is the largest single monthly bucket across all three years, giving
					// the three series one shared scale; it starts at zero, so it never goes
					// negative.
					if (Umsatz.J0[docDate.Month - 1] > Umsatz.YAxisMax)
					{
						Umsatz.YAxisMax = Umsatz.J0[docDate.Month - 1];
					}
				}
				else if (docDate > twoYearsBack && docDate <= oneYearBack)
				{
					Umsatz.Wert[1] += netAmount;
					Umsatz.J1[docDate.Month - 1] += netAmount;
					if (Umsatz.J1[docDate.Month - 1] > Umsatz.YAxisMax)
					{
						Umsatz.YAxisMax = Umsatz.J1[docDate.Month - 1];
					}
				}
				else if (docDate > threeYearsBack && docDate <= twoYearsBack)
				{
					Umsatz.Wert[2] += netAmount;
					Umsatz.J2[docDate.Month - 1] += netAmount;
					if (Umsatz.J2[docDate.Month - 1] > Umsatz.YAxisMax)
					{
						Umsatz.YAxisMax = Umsatz.J2[docDate.Month - 1];
					}
				}
			}
		}

		private void ReadData_Einkauf()
		{
			DataSet dataSet = null;
			DateTime d = dateTimePicker_GeschJahr.Value;
			DateTime oneYearBack = d.AddYears(-1);
			DateTime twoYearsBack = d.AddYears(-2);
			DateTime threeYearsBack = d.AddYears(-3);
			using (global::System.Data.OleDb.OleDbConnection oleDbConnection = Program.g_SesamAMandant.GetConnection())
			{
				using (global::System.Data.OleDb.OleDbCommand oleDbCommand = oleDbConnection.CreateCommand())
				{
					// Reads supplier items over the same three-year range and windows as sales.
					oleDbCommand.CommandText = " SELECT Datum,  TotalLW, MWSTBetragLW, MWStArt, Waehrung, Kurs, Verbucht FROM VLiefOP WHERE Datum BETWEEN CAST(? AS DATETIME) AND CAST(? AS DATETIME) ORDER BY Datum ASC";
					oleDbCommand.Parameters.AddWithValue("@Von", threeYearsBack.AddDays(1.0).Date);
					oleDbCommand.Parameters.AddWithValue("@Bis", d.Date);
					dataSet = global::Kalkulation.ChefUebersichtDlg.ConvertDataReaderToDataSet(oleDbCommand.ExecuteReader(),"Header");
				}
			}
			Einkauf.Name[0] = Resources.Str_Bis + d.ToShortDateString();
			Einkauf.Name[1] = Resources.Str_Bis + oneYearBack.ToShortDateString();
			Einkauf.Name[2] = Resources.Str_Bis + twoYearsBack.ToShortDateString();
			Einkauf.Wert[0] = (Einkauf.Wert[1] = (Einkauf.Wert[2] = (Einkauf.Wert[3] = decimal.Zero)));
			Einkauf.YAxisMax = default(decimal);
			for (int i = 0; i < Einkauf.J0.Length; i++)
			{
				Einkauf.J0.SetValue(decimal.Zero, i);
				Einkauf.J1.SetValue(decimal.Zero, i);
				Einkauf.J2.SetValue(decimal.Zero, i);
			}
			foreach (DataRow row in dataSet.Tables[0].Rows)
			{
				DateTime docDate = Cvt2DateTime(row["Datum"]);
				// Items not yet booked count their full amount, tax included, as open, regardless
				// of their window.
				if (!Cvt2Boolean(row["Verbucht"]))
				{
					Einkauf.Wert[3] += Cvt2Decimal(row["TotalLW"]);
				}
				// Net purchase amount: TotalLW minus MWSTBetragLW when the tax is included,
				// otherwise TotalLW unchanged.
				decimal netAmount = Cvt2Decimal(row["TotalLW"]);
				if (string.Compare(row["MWStArt"].ToString(), "inkl.") == 0)
				{
					netAmount -= Cvt2Decimal(row["MWSTBetragLW"]);
				}
				if (docDate > oneYearBack && docDate <= d)
				{
					Einkauf.Wert[0] += netAmount;
					Einkauf.J0[docDate.Month - 1] += netAmount;
					if (Einkauf.J0[docDate.Month - 1] > Einkauf.YAxisMax)
					{
						Einkauf.YAxisMax = Einkauf.J0[docDate.Month - 1];
					}
				}
				else if (docDate > twoYearsBack && docDate <= oneYearBack)
				{
					Einkauf.Wert[1] += netAmount;
					Einkauf.J1[docDate.Month - 1] += netAmount;
					if (Einkauf.J1[docDate.Month - 1] > Einkauf.YAxisMax)
					{
						Einkauf.YAxisMax = Einkauf.J1[docDate.Month - 1];
					}
				}
				else if (docDate > threeYearsBack && docDate <= twoYearsBack)
				{
					Einkauf.Wert[2] += netAmount;
					Einkauf.J2[docDate.Month - 1] += netAmount;
					if (Einkauf.J2[docDate.Month - 1] > Einkauf.YAxisMax)
					{
						Einkauf.YAxisMax = Einkauf.J2[docDate.Month - 1];
					}
				}
			}
		}

		private void ReadData_Auftraege()
		{
			DataSet dataSet = null;
			DateTime d = dateTimePicker_GeschJahr.Value;
			DateTime oneYearBack = d.AddYears(-1);
			DateTime twoYearsBack = d.AddYears(-2);
			DateTime threeYearsBack = d.AddYears(-3);
			using (global::System.Data.OleDb.OleDbConnection oleDbConnection = Program.g_SesamAMandant.GetConnection())
			{
				using (global::System.Data.OleDb.OleDbCommand oleDbCommand = oleDbConnection.CreateCommand())
				{
					// Grouping on every selected column except HistoryNr collapses rows that agree
					// in date, delivery date, amount, currency, rate and tax fields into one,
					// keeping the highest HistoryNr; only document types with Verrechnen 'False'
					// take part.
					oleDbCommand.CommandText = " SELECT HistoryNr=MAX(HHEAD.HistoryNr), HHEAD.DokDat, HHEAD.LiefDat, HHEAD.TotalPosLW, HHEAD.Waehrung, HHEAD.Kurs, HHEAD.MWStArt, HHEAD.TotalSteuerLw FROM HHEAD LEFT JOIN DOKUMENTE ON (HHEAD.DokTyp = DOKUMENTE.Bezeichnung) WHERE HHEAD.BuchTyp = 1 AND DOKUMENTE.Verrechnen = 'False' AND DokDat BETWEEN CAST(? AS DATETIME) AND CAST(? AS DATETIME) GROUP BY HHEAD.DokDat, HHEAD.LiefDat, HHEAD.TotalPosLW, HHEAD.Waehrung, HHEAD.Kurs, HHEAD.MWStArt, HHEAD.TotalSteuerLw ORDER BY DokDat ASC";
					oleDbCommand.Parameters.AddWithValue("@Von", threeYearsBack.AddDays(1.0).Date);
					oleDbCommand.Parameters.AddWithValue("@Bis", d.Date);
					dataSet = global::Kalkulation.ChefUebersichtDlg.ConvertDataReaderToDataSet(oleDbCommand.ExecuteReader(),"Header");
				}
			}
			Auftrag.Name[0] = Resources.Str_Bis + d.ToShortDateString();
			Auftrag.Name[1] = Resources.Str_Bis + oneYearBack.ToShortDateString();
			Auftrag.Name[2] = Resources.Str_Bis + twoYearsBack.ToShortDateString();
			Auftrag.Wert[0] = (Auftrag.Wert[1] = (Auftrag.Wert[2] = (Auftrag.Wert[3] = decimal.Zero)));
			Auftrag.YAxisMax = default(decimal);
			for (int i = 0; i < Auftrag.J0.Length; i++)
			{
				Auftrag.J0.SetValue(decimal.Zero, i);
				Auftrag.J1.SetValue(decimal.Zero, i);
				Auftrag.J2.SetValue(decimal.Zero, i);
			}
			foreach (DataRow row in dataSet.Tables[0].Rows)
			{
				DateTime docDate = Cvt2DateTime(row["DokDat"]);
				// Orders use the same net rule as sales: position total minus tax when MWStArt is
				// "inkl.".
				decimal netAmount = Cvt2Decimal(row["TotalPosLW"]);
				if (string.Compare(row["MWStArt"].ToString(), "inkl.") == 0)
				{
					netAmount -= Cvt2Decimal(row["TotalSteuerLw"]);
				}
				if (docDate > oneYearBack && docDate <= d)
				{
					Auftrag.Wert[0] += netAmount;
					Auftrag.J0[docDate.Month - 1] += netAmount;
					if (Auftrag.J0[docDate.Month - 1] > Auftrag.YAxisMax)
					{
						Auftrag.YAxisMax = Auftrag.J0[docDate.Month - 1];
					}
				}
				else if (docDate > twoYearsBack && docDate <= oneYearBack)
				{
					Auftrag.Wert[1] += netAmount;
					Auftrag.J1[docDate.Month - 1] += netAmount;
					if (Auftrag.J1[docDate.Month - 1] > Auftrag.YAxisMax)
					{
						Auftrag.YAxisMax = Auftrag.J1[docDate.Month - 1];
					}
				}
				else if (docDate > threeYearsBack && docDate <= twoYearsBack)
				{
					Auftrag.Wert[2] += netAmount;
					Auftrag.J2[docDate.Month - 1] += netAmount;
					if (Auftrag.J2[docDate.Month - 1] > Auftrag.YAxisMax)
					{
						Auftrag.YAxisMax = Auftrag.J2[docDate.Month - 1];
					}
				}
			}
			// A second query on HEAD supplies the open order amount; dataSet is reused and
			// replaced by its result.
			using (global::System.Data.OleDb.OleDbConnection oleDbConnection = Program.g_SesamAMandant.GetConnection())
			{
				using (global::System.Data.OleDb.OleDbCommand oleDbCommand = oleDbConnection.CreateCommand())
				{
					oleDbCommand.CommandText = " SELECT DokDat, LiefDat, TotalDokLW, Waehrung, Kurs FROM HEAD WHERE BuchTyp = 1 AND DokDat BETWEEN CAST(? AS DATETIME) AND CAST(? AS DATETIME) ORDER BY DokDat ASC";
					oleDbCommand.Parameters.AddWithValue("@Von", threeYearsBack.AddDays(1.0).Date);
					oleDbCommand.Parameters.AddWithValue("@Bis", d.Date);
					dataSet = global::Kalkulation.ChefUebersichtDlg.ConvertDataReaderToDataSet(oleDbCommand.ExecuteReader(),"Header");
				}
			}
			foreach (DataRow row in dataSet.Tables[0].Rows)
			{
				DateTime docDate = Cvt2DateTime(row["DokDat"]);
				decimal grossAmount = Cvt2Decimal(row["TotalDokLW"]);
				// The gross document total of each row up to the cut-off is summed, so Wert[3]
				// covers the whole three-year range rather than one window.
				if (docDate <= d)
				{
					Auftrag.Wert[3] += grossAmount;
				}
			}
		}

		private void ReadData_Offerte()
		{
			DataSet dataSet = null;
			// Offers use only the last year: (d-1y, d].
			DateTime d = dateTimePicker_GeschJahr.Value;
			DateTime oneYearBack = d.AddYears(-1);
			using (global::System.Data.OleDb.OleDbConnection oleDbConnection = Program.g_SesamAMandant.GetConnection())
			{
				using (global::System.Data.OleDb.OleDbCommand oleDbCommand = oleDbConnection.CreateCommand())
				{
					oleDbCommand.CommandText = " SELECT HistoryNr=MAX(HHEAD.HistoryNr), HHEAD.Vorgangsnr, HHEAD.DokDat AS DokDat, HHEAD.TotalPosLW, HHEAD.TotalSteuerLw, HHEAD.MWStArt, HEAD.Vorgangsnr AS AufBestVorgangsnr, HEAD.DokDat AS AufBestDokDat FROM HHEAD LEFT JOIN HEAD ON (HHEAD.Vorgangsnr = HEAD.Vorgangsnr) LEFT JOIN DOKUMENTE ON (HHEAD.DokTyp = DOKUMENTE.Bezeichnung) WHERE HHEAD.buchtyp = 0 AND DOKUMENTE.Verrechnen = 'False' AND HHEAD.DokDat BETWEEN CAST(? AS DATETIME) AND CAST(? AS DATETIME) GROUP BY HHEAD.Vorgangsnr, HHEAD.DokDat, HHEAD.TotalPosLW, HHEAD.TotalSteuerLw, HHEAD.MWStArt, HEAD.Vorgangsnr, HEAD.DokDat ORDER BY DokDat ASC";
					// As with the other ranges, the start is the day after oneYearBack, so the
					// query spans exactly one year ending on the cut-off day.
					oleDbCommand.Parameters.AddWithValue("@Von", oneYearBack.AddDays(1.0).Date);
					oleDbCommand.Parameters.AddWithValue("@Bis", d.Date);
					dataSet = global::Kalkulation.ChefUebersichtDlg.ConvertDataReaderToDataSet(oleDbCommand.ExecuteReader(),"Header");
				}
			}
			// Index 0 is the confirmation series and index 1 the offer series, both labelled with
			// the cut-off date.
			Offerte.Name[0] = Resources.Str_Auftragsbestaetigung + " " + Resources.Str_Bis + d.ToShortDateString();
			Offerte.Name[1] = Resources.Str_Offerte + " " + Resources.Str_Bis + d.ToShortDateString();
			// Only two totals and two monthly arrays are reset here because this chart has two
			// series.
			Offerte.Wert[0] = (Offerte.Wert[1] = decimal.Zero);
			Offerte.YAxisMax = default(decimal);
			for (int i = 0; i < Offerte.J0.Length; i++)
			{
				Offerte.J0.SetValue(decimal.Zero, i);
				Offerte.J1.SetValue(decimal.Zero, i);
			}
			foreach (DataRow row in dataSet.Tables[0].Rows)
			{
				DateTime docDate = Cvt2DateTime(row["DokDat"]);
				decimal netAmount = Cvt2Decimal(row["TotalPosLW"]);
				if (string.Compare(row["MWStArt"].ToString(), "inkl.") == 0)
				{
					netAmount -= Cvt2Decimal(row["TotalSteuerLw"]);
				}
				// Every offer row adds its net amount to the offer total and to the month of the
				// offer date.
				Offerte.Wert[1] += netAmount;
				Offerte.J1[docDate.Month - 1] += netAmount;
				// When the joined HEAD row carries the same Vorgangsnr, the offer counts as
				// confirmed and its amount also enters the confirmation series.
				if (Cvt2Int32(row["Vorgangsnr"]) == Cvt2Int32(row["AufBestVorgangsnr"]))
				{
					DateTime confirmationDate = Cvt2DateTime(row["AufBestDokDat"]);
					Offerte.Wert[0] += netAmount;
					// The confirmed amount is bucketed by the confirmation's date, so an offer
					// from March confirmed in May adds to index 2 in J1 and index 4 in J0.
					Offerte.J0[confirmationDate.Month - 1] += netAmount;
				}
			}
			// Totals are appended on a new line of the series name; with the custom format,
			// 1234567.5 shows as 1,234,567.50 using the current culture's separators, and zero
			// shows as 0.00.
			Offerte.Name[0] += "\n" + Resources.Str_Total + " " + Offerte.Wert[0].ToString("##,###,##0.00");
			Offerte.Name[1] += "\n" + Resources.Str_Total + " " + Offerte.Wert[1].ToString("##,###,##0.00");
		}
	}
}
