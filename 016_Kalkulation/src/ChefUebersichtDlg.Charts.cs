/*
 * Fills and drives the dialog's four chart areas. For each area, a ReadData method reads the data
 * and an Ini method builds a twelve-month DataTable and binds it to that area's chart; ReloadData
 * runs all four pairs in turn. Each area keeps its chart type and legend choice in its Options
 * array. These choices are applied to ultraChart_Cur, the chart of the selected tab, and saved to
 * the application settings when the form closes. Printing and saving render ultraChart_Cur to a
 * bitmap.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using Kalkulation.Properties;
using TorroVel.Tools.UI;

namespace Kalkulation
{
	/// <summary>
	/// The members of ChefUebersichtDlg that its other files call or wire: value converters,
	/// currency conversion, chart building and the event handlers.
	/// </summary>
	public partial class ChefUebersichtDlg
	{
		// Index order of the chart type combo (Options slot 0); 0 is the designer's chart type.
		private static readonly ChartType[] ChartTypes = { ChartType.ColumnChart3D, ChartType.ColumnChart, ChartType.BarChart, ChartType.LineChart, ChartType.AreaChart };

		// Index order of the legend combo (Options slot 1).
		private static readonly LegendLocation[] LegendLocations = { LegendLocation.Right, LegendLocation.Left, LegendLocation.Top, LegendLocation.Bottom };

		/// <summary>
		/// These converters only forward to Tools, so their handling of DBNull and bad values is
		/// that of Tools.
		/// </summary>
		private static int Cvt2Int32(object x) { return Tools.ToInt32(x); }

		private static decimal Cvt2Decimal(object x) { return Tools.ToDecimal(x); }

		private static DateTime Cvt2DateTime(object x) { return Tools.ToDateTime(x); }

		private static bool Cvt2Boolean(object x) { return Tools.ToBoolean(x); }

		/// <summary>All result sets of the reader; the first table gets the given name.</summary>
		internal static DataSet ConvertDataReaderToDataSet(OleDbDataReader reader, string name)
		{
			DataSet dataSet = Tools.ConvertDataReaderToDataSet(reader);
			// A reader with no result set gives an empty DataSet and nothing is renamed.
			if (dataSet.Tables.Count > 0)
				dataSet.Tables[0].TableName = name;
			return dataSet;
		}

		/// <summary>
		/// An amount in the currency waehrung converted to the local currency: amount times rate per
		/// currency unit (Einheit of table Waehrung, e.g. 100 for rates per 100). A rate of 0 takes the
		/// rate of table Waehrung.
		/// </summary>
		internal decimal Calc2LWaehrung(string waehrung, decimal kurs, decimal betrag)
		{
			// Einheit stays 1 unless the matching row has a positive one, so a missing or zero
			// Einheit cannot divide by zero.
			decimal einheit = 1m;
			if (dsWaehrung != null && dsWaehrung.Tables.Count > 0)
			{
				foreach (DataRow row in dsWaehrung.Tables[0].Rows)
				{
					// IDs are compared trimmed and ignoring case, and only the first matching row
					// is used.
					if (string.Compare(row["ID"].ToString().Trim(), waehrung.Trim(), StringComparison.OrdinalIgnoreCase) != 0)
						continue;
					if (kurs == 0m)
						kurs = Cvt2Decimal(row["Kurs"]);
					if (Cvt2Decimal(row["Einheit"]) > 0m)
						einheit = Cvt2Decimal(row["Einheit"]);
					break;
				}
			}
			// A rate still 0 (none given and none in a matching row, or no row matched) returns
			// the amount unconverted.
			if (kurs == 0m)
				return betrag;
			// E.g. kurs 0, table Kurs 95.5 and Einheit 100, betrag 200: 200 * 95.5 / 100 = 191. A
			// given kurs is kept, but the table's Einheit still applies.
			return betrag * kurs / einheit;
		}

		/// <summary>Twelve month rows, one column per shown series.</summary>
		private static DataTable BuildChartTable(string[] names, decimal[][] series, bool[] shown)
		{
			DataTable table = new DataTable("Chart");
			table.Columns.Add("Monat", typeof(string));
			// Column names keep the series index, so shown {true, false, true} gives columns
			// Monat, J0 and J2; a hidden series needs no data.
			for (int s = 0; s < series.Length; s++)
			{
				if (shown[s])
					table.Columns.Add("J" + s, typeof(decimal)).Caption = names[s];
			}
			for (int m = 0; m < 12; m++)
			{
				DataRow row = table.NewRow();
				// Months are numbered from 1, hence m + 1.
				row[0] = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(m + 1);
				for (int s = 0; s < series.Length; s++)
				{
					if (shown[s])
						row["J" + s] = series[s][m];
				}
				table.Rows.Add(row);
			}
			return table;
		}

		private bool[] ShownYears()
		{
			// The checkbox order must match the series order J0, J1, J2 that the Ini methods pass.
			return new bool[] { checkBox_Geschaeftsjahr.Checked, checkBox_Vor1Jahr.Checked, checkBox_Vor2Jahre.Checked };
		}

		private static void SetChart(UltraChart chart, DataTable table, decimal yAxisMax)
		{
			chart.Axis.Y.RangeMin = 0;
			chart.Axis.Y.RangeMax = (double)yAxisMax;
			chart.DataSource = table;
			chart.Data.DataBind();
		}

		/// <summary>Shows the four totals (three years, open amount) and charts the shown years.</summary>
		private void IniYears(UltraChart chart, NumEdit[] totals, decimal[] wert, string[] name, decimal[][] series, decimal yAxisMax)
		{
			// Totals are set whatever the checkboxes show; only the chart leaves out hidden years.
			// wert needs at least four entries here.
			for (int i = 0; i < totals.Length; i++)
				totals[i].SetValue(wert[i]);
			SetChart(chart, BuildChartTable(name, series, ShownYears()), yAxisMax);
		}

		private void Ini_Umsatz()
		{
			IniYears(ultraChart_Umsatz, new[] { numEdit_UmsatzJahr, numEdit_UmsatzVor1Jahr, numEdit_UmsatzVor2Jahr, numEdit_UmsatzOffen }, Umsatz.Wert, Umsatz.Name, new[] { Umsatz.J0, Umsatz.J1, Umsatz.J2 }, Umsatz.YAxisMax);
		}

		private void Ini_Einkauf()
		{
			IniYears(ultraChart_Einkauf, new[] { numEdit_EinkaufJahr, numEdit_EinkaufVor1Jahr, numEdit_EinkaufVor2Jahr, numEdit_EinkaufOffen }, Einkauf.Wert, Einkauf.Name, new[] { Einkauf.J0, Einkauf.J1, Einkauf.J2 }, Einkauf.YAxisMax);
		}

		private void Ini_Auftraege()
		{
			IniYears(ultraChart_Auftraege, new[] { numEdit_AuftragJahr, numEdit_AuftragVor1Jahr, numEdit_AuftragVor2Jahr, numEdit_AuftragOffen }, Auftrag.Wert, Auftrag.Name, new[] { Auftrag.J0, Auftrag.J1, Auftrag.J2 }, Auftrag.YAxisMax);
		}

		private void Ini_Offerte()
		{
			// ReadData_Offerte leaves YAxisMax at 0, so the chart scales to its data.
			SetChart(ultraChart_Offerte, BuildChartTable(Offerte.Name, new[] { Offerte.J0, Offerte.J1 }, new bool[] { true, true }), Offerte.YAxisMax);
		}

		private int[] OptionsOf(int tab)
		{
			switch (tab)
			{
				case 1: return Einkauf.Options;
				case 2: return Auftrag.Options;
				case 3: return Offerte.Options;
				// Any other index falls back to the sales options.
				default: return Umsatz.Options;
			}
		}

		/// <summary>Makes the tab's chart the current one and shows its chart type and legend.</summary>
		private void InitSelectedTabpage(int index)
		{
			UltraChart[] charts = { ultraChart_Umsatz, ultraChart_Einkauf, ultraChart_Auftraege, ultraChart_Offerte };
			if (index < 0 || index >= charts.Length)
				return;
			// ultraChart_Cur must be set before the two Init calls below, which act only on it.
			ultraChart_Cur = charts[index];
			int[] options = OptionsOf(index);
			// Setting SelectedIndex from code does not raise SelectionChangeCommitted, so nothing
			// is written back. A stored value beyond the items leaves the combo unchanged, and
			// InitSelectedCharttyp then ignores it if it is also out of range there.
			if (options[0] < comboBox_Charttyp.Items.Count)
				comboBox_Charttyp.SelectedIndex = options[0];
			if (options[1] < comboBox_Legend.Items.Count)
				comboBox_Legend.SelectedIndex = options[1];
			InitSelectedCharttyp(options[0]);
			InitSelectedLegend(options[1]);
		}

		private void InitSelectedCharttyp(int index)
		{
			if (ultraChart_Cur == null || index < 0 || index >= ChartTypes.Length)
				return;
			// The combo's item order must match ChartTypes, since its index is used directly.
			ultraChart_Cur.ChartType = ChartTypes[index];
			ultraChart_Cur.Invalidate();
		}

		private void InitSelectedLegend(int index)
		{
			if (ultraChart_Cur == null || index < 0 || index >= LegendLocations.Length)
				return;
			ultraChart_Cur.Legend.Visible = true;
			ultraChart_Cur.Legend.Location = LegendLocations[index];
			ultraChart_Cur.Invalidate();
		}

		private void ReloadData()
		{
			// Each area is read before it is drawn.
			Cursor.Current = Cursors.WaitCursor;
			ReadData_Umsatz();
			Ini_Umsatz();
			ReadData_Einkauf();
			Ini_Einkauf();
			ReadData_Auftraege();
			Ini_Auftraege();
			ReadData_Offerte();
			Ini_Offerte();
			Cursor.Current = Cursors.Default;
		}

		private void ChefUebersichtDlg_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Options are stored as text, e.g. {1, 3} becomes "1;3"; Save makes them last beyond
			// this run.
			Settings.Default.Chefuebersicht1Charttyp = string.Join(";", Umsatz.Options);
			Settings.Default.Chefuebersicht2Charttyp = string.Join(";", Einkauf.Options);
			Settings.Default.Chefuebersicht3Charttyp = string.Join(";", Auftrag.Options);
			Settings.Default.Chefuebersicht4Charttyp = string.Join(";", Offerte.Options);
			Settings.Default.Save();
		}

		private void checkBox_Geschaeftsjahr_CheckedChanged(object sender, EventArgs e) { ShowYears(); }

		private void checkBox_Vor1Jahr_CheckedChanged(object sender, EventArgs e) { ShowYears(); }

		private void checkBox_Vor2Jahre_CheckedChanged(object sender, EventArgs e) { ShowYears(); }

		private void ShowYears()
		{
			if (!IsDlgLoaded)
				return;
			// Only the three areas with year checkboxes are redrawn, from data already read.
			Ini_Umsatz();
			Ini_Einkauf();
			Ini_Auftraege();
		}

		private void dateTimePicker_GeschJahr_ValueChanged(object sender, EventArgs e)
		{
			// Unlike ShowYears this has no IsDlgLoaded check, so every date change rereads all
			// four areas.
			Umsatz.PickedDate = Einkauf.PickedDate = Auftrag.PickedDate = Offerte.PickedDate = dateTimePicker_GeschJahr.Value;
			ReloadData();
		}

		private void m_CAktualisieren_Click(object sender, EventArgs e) { ReloadData(); }

		/// <summary>
		/// Changing the tab raises SelectedIndexChanged, which applies that tab's stored options;
		/// the button of the tab already shown changes nothing.
		/// </summary>
		private void m_CButton_UMsatz_Click(object sender, EventArgs e) { tabControl1.SelectedIndex = 0; }

		private void m_CButton_Einkauf_Click(object sender, EventArgs e) { tabControl1.SelectedIndex = 1; }

		private void m_CButton_Auftraege_Click(object sender, EventArgs e) { tabControl1.SelectedIndex = 2; }

		private void m_CButton_Offerte_Click(object sender, EventArgs e) { tabControl1.SelectedIndex = 3; }

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) { InitSelectedTabpage(tabControl1.SelectedIndex); }

		private void m_CSchliessen_Click(object sender, EventArgs e) { Close(); }

		private Bitmap ChartBitmap()
		{
			// Each side is at least 1 because Bitmap rejects a zero size; the caller disposes the
			// bitmap.
			Bitmap bitmap = new Bitmap(Math.Max(1, ultraChart_Cur.Width), Math.Max(1, ultraChart_Cur.Height));
			ultraChart_Cur.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
			return bitmap;
		}

		/// <summary>Prints the current chart on one page.</summary>
		private void m_CDrucken_Click(object sender, EventArgs e)
		{
			using (PrintDocument document = new PrintDocument())
			{
				document.DocumentName = Text;
				printDialog1.Document = document;
				if (printDialog1.ShowDialog(this) != DialogResult.OK)
					return;
				// The handler is added only after the dialog is confirmed. HasMorePages stays
				// false, so exactly one page prints.
				document.PrintPage += delegate (object s, PrintPageEventArgs args)
				{
					using (Bitmap bitmap = ChartBitmap())
					{
						// Capped at 1, so the chart shrinks to the margins but never grows: 1300 x
						// 600 in 650 x 900 margins gives min(1, 0.5, 1.5) = 0.5, drawn at 650 x
						// 300.
						float scale = Math.Min(1f, Math.Min((float)args.MarginBounds.Width / bitmap.Width, (float)args.MarginBounds.Height / bitmap.Height));
						args.Graphics.DrawImage(bitmap, args.MarginBounds.Left, args.MarginBounds.Top, bitmap.Width * scale, bitmap.Height * scale);
					}
				};
				document.Print();
			}
		}

		/// <summary>Saves the current chart as a picture; the file's extension gives the format.</summary>
		private void m_CSpeichern_Click(object sender, EventArgs e)
		{
			if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
				return;
			string extension = Path.GetExtension(saveFileDialog1.FileName).ToLowerInvariant();
			// Anything but .bmp, .jpg or .jpeg is written as PNG under the given name, so
			// "chart.gif" holds PNG data.
			ImageFormat format = extension == ".bmp" ? ImageFormat.Bmp : extension == ".jpg" || extension == ".jpeg" ? ImageFormat.Jpeg : ImageFormat.Png;
			using (Bitmap bitmap = ChartBitmap())
				bitmap.Save(saveFileDialog1.FileName, format);
		}
	}
}
