/*
 * Shows a DataTable in an UltraGrid dialog from which the user picks one record, and acts as the
 * view that PresenterDataBrowser drives. setDataSource binds the rows, turning RTF text into plain
 * text, then applies the column, sort and key-filter settings from the presenter's BrowserKonfig.
 * btnOK_Click reads the chosen row's key into RecID, writes the window and column settings back
 * and closes with OK. Typing in the grid is sent to the filter row and buffered by a timer, and
 * '*' wildcards become StartsWith or Contains conditions. While paging is active, filtering,
 * sorting, scrolling, export and print first ask the presenter to load every record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using ElnoLix.DataBrowser.Resources;

namespace ElnoLix.DataBrowser
{
/// <summary>
/// Modal record-picker form. The presenter must be assigned before the form loads or data is set,
/// and the result is read from DialogResult and the BrowserKonfig the presenter holds.
/// </summary>
[ComVisible(false)]
public class FrmDataBrowser : Form, IViewDataBrowser
{
	/// <summary>
	/// True only while InitUI runs, so the Load handler skips updateViewLayout and the record label
	/// while the form is shown off-screen.
	/// </summary>
	private bool m_Init;

	/// <summary>
	/// Used without a null check by Load, setDataSource and most handlers; btnLayout_Click is the
	/// only place that tests it.
	/// </summary>
	private PresenterDataBrowser m_Presenter;

	/// <summary>
	/// Paging state shared with the presenter through dataPagingInfo. IsPagingActiv and
	/// LoadAllRecords decide whether a filter, sort, scroll, export or print first requests
	/// cmd_loadAllData.
	/// </summary>
	private DataPagingInfo m_BrwPaging;

	/// <summary>
	/// Window bounds and feature switches. setBrowserDialog fills it from the configuration,
	/// updateViewLayout applies it to the form, and getBrowserDialog writes it back.
	/// </summary>
	private DataBrowserLayout m_BrwLayout;

	/// <summary>
	/// Table last bound by setDataSource; LoadPage edits its string cells in place.
	/// </summary>
	private DataTable myDataTable;

	/// <summary>
	/// Characters typed into a filter cell that are not yet in the editor; timerKeyPressBuffer_Tick
	/// writes them out and clears it.
	/// </summary>
	private string m_KeyPressBuffer;

	/// <summary>
	/// Set while the timer tick is writing the buffer into the editor, so a second tick returns at
	/// once and KeyPress waits before touching the editor.
	/// </summary>
	private bool isRunningTimerKeyPressBuffer;

	private IContainer components;

	private System.Windows.Forms.Panel pnlTop;

	private System.Windows.Forms.Panel pnlBottom;

	private System.Windows.Forms.Panel pnlRigth;

	private System.Windows.Forms.Panel pnlMain;

	private System.Windows.Forms.GroupBox grpExport;

	private System.Windows.Forms.Button btnPrint;

	private System.Windows.Forms.Button btnExport;

	private System.Windows.Forms.GroupBox grpOptionen;

	private System.Windows.Forms.Button btnReset;

	private System.Windows.Forms.Button btnLayout;

	private UltraGrid ultraGrid1;

	private UltraGridExcelExporter ultraGridExcelExporter1;

	private UltraGridPrintDocument ultraGridPrintDocument1;

	private System.Windows.Forms.Label lblDisplayRecInfo;

	private System.Windows.Forms.ImageList imageList1;

	private System.Windows.Forms.GroupBox grpProfile;

	private System.Windows.Forms.Button btnSuchProfileDelete;

	private System.Windows.Forms.Button btnSuchProfileSave;

	private System.Windows.Forms.Panel pnlRightTop;

	private System.Windows.Forms.Button btnAbbrechen;

	private System.Windows.Forms.Button btnOK;

	private System.Windows.Forms.ComboBox cbxSuchProfile;

	/// <summary>
	/// While enabled, buffered keystrokes are still pending; BeforeRowFilterChanged skips the
	/// load-all request in that state.
	/// </summary>
	private System.Windows.Forms.Timer timerKeyPressBuffer;

	/// <summary>
	/// Holds "*" when the last wildcard filter text ended with a star, so BeforeCellActivate can
	/// show that star again on a StartsWith filter. It is cleared on every filter change.
	/// </summary>
	private string _LastWildCard = "";

/// <summary>
/// Write-only; it has to be set before Show, because the Load handler reaches the presenter through
/// updateViewLayout.
/// </summary>
public PresenterDataBrowser Presenter
	{
		set
		{
			m_Presenter = value;
		}
	}

	/// <summary>
	/// Binds new data to the grid. With isInit, the stored window layout goes in first and the
	/// column configuration, first-row focus and record label follow the binding.
	/// </summary>
	public void setDataSource(bool isInit, object dataSource, DataPagingInfo pagingInfo)
	{
		// Types are compared exactly, and a DataSet contributes only its first table.
		if (dataSource.GetType() == typeof(DataTable))
		{
			myDataTable = (DataTable)dataSource;
		}
		else if (dataSource.GetType() == typeof(DataSet))
		{
			DataSet dataSet = (DataSet)dataSource;
			myDataTable = dataSet.Tables[0];
		}
		else
		{
			((UltraGridBase)ultraGrid1).DataSource = null;
		}
		// Stored before LoadPage, which resets RecNo and CurrentRecNo and reads TotalRecCount from
		// this value.
		dataPagingInfo = pagingInfo;
		// Size, position, visible panels and the profile list are applied before the rows are
		// bound.
		if (isInit)
		{
			updateViewLayout();
		}
		LoadPage(myDataTable);
		if (isInit)
		{
			// Runs after LoadPage because the grid has columns only once its DataSource is bound.
			setKonfigGridColumns();
			SetFocusToFirstRow();
			DisplayRecordInfo(initCurrentRec: false);
		}
	}

	/// <summary>
	/// Rebuilds the visible column set, captions, widths, order, key filter and sort of band 0 from
	/// the presenter's BrowserKonfig. The same call restores the configured view after a profile is
	/// cleared or deleted.
	/// </summary>
	public void setKonfigGridColumns()
	{
		if (ultraGrid1 == null)
		{
			return;
		}
		BrowserKonfig brwKonfig = m_Presenter.GetBrowserKonfig();
		int num = 0;
		int visibleCount = 0;
		((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
		ColumnEnumerator enumerator = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				UltraGridColumn ugcol = enumerator.Current;
				ugcol.Hidden = true;
				((SubObjectBase)ugcol).Tag = null;
			}
		}
		finally
		{
			((IDisposable)enumerator)?.Dispose();
		}
		// Each entry's DBFIELDNAME is matched in three steps: the exact key, then the text after
		// the first dot, then findColumnID's suffix match. For example, "adr.name" finds a column
		// keyed "name" in the second step.
		if (brwKonfig.KonfigView.GRID.COLUMNS != null)
		{
			for (int i = 0; i < brwKonfig.KonfigView.GRID.COLUMNS.Length; i++)
			{
				num = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.IndexOf(brwKonfig.KonfigView.GRID.COLUMNS[i].DBFIELDNAME);
				if (num == -1)
				{
					num = brwKonfig.KonfigView.GRID.COLUMNS[i].DBFIELDNAME.IndexOf(".");
					if (num != -1)
					{
						string name = brwKonfig.KonfigView.GRID.COLUMNS[i].DBFIELDNAME.Substring(num + 1);
						num = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.IndexOf(name);
						// A column that an earlier entry already claimed is rejected, so two
						// entries never drive the same column.
						if (num != -1 && ((SubObjectBase)((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[num]).Tag != null)
						{
							num = -1;
						}
					}
					if (num == -1)
					{
						num = findColumnID(brwKonfig.KonfigView.GRID.COLUMNS[i].DBFIELDNAME);
						if (num != -1 && ((SubObjectBase)((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[num]).Tag != null)
						{
							num = -1;
						}
					}
				}
				// Entries with no matching column are skipped and change nothing.
				if (num < 0)
				{
					continue;
				}
				((SubObjectBase)((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[num]).Tag = 1;
				// Any VISIBLE value other than the exact text "false", including null or empty,
				// shows the column.
				if (!(brwKonfig.KonfigView.GRID.COLUMNS[i].VISIBLE == "false"))
				{
					visibleCount++;
					((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[num].Header.Caption = brwKonfig.KonfigView.GRID.COLUMNS[i].NAME;
					((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[num].Hidden = false;
					((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[num].Width = int.Parse(brwKonfig.KonfigView.GRID.COLUMNS[i].WIDTH);
					// A configured width of zero or less falls back to 100 pixels.
					if (((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[num].Width <= 0)
					{
						((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[num].Width = 100;
					}
				}
				else
				{
					((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[num].Hidden = true;
				}
				// sordid becomes the header's visible position only when it is zero or more and
				// differs from the current one.
				int sortPosition = int.Parse(brwKonfig.KonfigView.GRID.COLUMNS[i].sordid);
				if (((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[num].Header.VisiblePosition != sortPosition && sortPosition >= 0)
				{
					((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[num].Header.VisiblePosition = sortPosition;
				}
			}
		}
		// If no entry made a column visible, every column is shown and unclaimed, so the grid
		// never comes up empty.
		if (visibleCount == 0)
		{
			enumerator = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					UltraGridColumn ugcol = enumerator.Current;
					ugcol.Hidden = false;
					((SubObjectBase)ugcol).Tag = null;
				}
			}
			finally
			{
				((IDisposable)enumerator)?.Dispose();
			}
		}
		// Alignment is set after visibility because setSage50ColumnAlign touches only visible
		// columns.
		setSage50ColumnAlign();
		// The key filter applies only when both field and value are set. The field goes through
		// the same lookup chain, and KeyFilterField is overwritten with the matched column key so
		// SetKeyFiltertoFilterCell finds it.
		if (!string.IsNullOrEmpty(brwKonfig.KeyFilterField) && !string.IsNullOrEmpty(brwKonfig.KeyFilterValue))
		{
			num = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.IndexOf(brwKonfig.KeyFilterField);
			if (num == -1)
			{
				num = brwKonfig.KeyFilterField.IndexOf(".");
				if (num != -1)
				{
					brwKonfig.KeyFilterField = brwKonfig.KeyFilterField.Substring(num + 1);
					num = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.IndexOf(brwKonfig.KeyFilterField);
				}
			}
			if (num == -1)
			{
				num = findColumnID(brwKonfig.KeyFilterField);
				if (num != -1)
				{
					brwKonfig.KeyFilterField = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[num].Key;
				}
			}
			if (num != -1)
			{
				SetKeyFiltertoFilterCell(brwKonfig.KeyFilterField, brwKonfig.KeyFilterValue);
				if (string.IsNullOrEmpty(brwKonfig.KeyFilterValue))
				{
					((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Layout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Hidden;
				}
				else
				{
					((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Layout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Cell;
				}
			}
		}
		else
		{
			((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Layout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Hidden;
		}
		// The sort column lookup adds a step that drops everything up to the first underscore. For
		// example, "x.a_b" tries "x.a_b", then "a_b", then "b".
		if (!string.IsNullOrEmpty(brwKonfig.KonfigView.GRID.SORTCOLUMN))
		{
			string key = brwKonfig.KonfigView.GRID.SORTCOLUMN;
			num = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.IndexOf(key);
			if (num == -1)
			{
				num = key.IndexOf(".");
				if (num != -1)
				{
					key = key.Substring(num + 1);
					num = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.IndexOf(key);
				}
				if (num == -1)
				{
					num = key.IndexOf("_");
					if (num != -1)
					{
						key = key.Substring(num + 1);
						num = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.IndexOf(key);
					}
				}
				if (num == -1)
				{
					// The suffix search uses the original SORTCOLUMN, and a match is written back
					// into the configuration as the real column key.
					num = findColumnID(brwKonfig.KonfigView.GRID.SORTCOLUMN);
					if (num != -1)
					{
						key = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[num].Key;
						brwKonfig.KonfigView.GRID.SORTCOLUMN = key;
					}
					else
					{
						ColumnEnumerator fallbackEnumerator = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.GetEnumerator();
						try
						{
							while (fallbackEnumerator.MoveNext())
							{
								UltraGridColumn current = fallbackEnumerator.Current;
								if (current.Hidden)
								{
									key = current.Key;
									brwKonfig.KonfigView.GRID.SORTCOLUMN = key;
									break;
								}
							}
						}
						finally
						{
							((IDisposable)fallbackEnumerator)?.Dispose();
						}
						num = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.IndexOf(key);
					}
					// If still no column fits, SORTCOLUMN is cleared in the configuration.
					if (num == -1)
					{
						brwKonfig.KonfigView.GRID.SORTCOLUMN = "";
					}
				}
			}
			// The sort handlers are detached so that applying the stored sort does not run
			// AfterSortChange's save-and-reload. The finally block reattaches them even if sorting
			// throws.
			if (num >= 0)
			{
				((UltraGridBase)ultraGrid1).BeforeSortChange -= ultraGrid1_BeforeSortChange;
				((UltraGridBase)ultraGrid1).AfterSortChange -= ultraGrid1_AfterSortChange;
				try
				{
					// Any SORTASCENDING value other than "true" sorts descending.
					SortIndicator sortIndicator = ((!(brwKonfig.KonfigView.GRID.SORTASCENDING == "true")) ? SortIndicator.Descending : SortIndicator.Ascending);
					((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[key].SortIndicator = sortIndicator;
					((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[key].Band.SortedColumns.RefreshSort(true);
				}
				finally
				{
					((UltraGridBase)ultraGrid1).BeforeSortChange += ultraGrid1_BeforeSortChange;
					((UltraGridBase)ultraGrid1).AfterSortChange += ultraGrid1_AfterSortChange;
				}
			}
			((Control)ultraGrid1).Refresh();
		}
	}

	/// <summary>
	/// Returns the index of the first band-0 column whose key ends with "." plus the field name,
	/// ignoring case, or -1. Both strings are reversed so "ends with" becomes "starts at 0".
	/// Example: key "orders.id" reversed is "di.sredro", ".id" reversed is "di.", which is found at
	/// position 0, so this is a match.
	/// </summary>
	private int findColumnID(string strFieldName)
	{
		int columnIndex = -1;
		for (int i = 0; i < ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.Count; i++)
		{
			if (Tools.ReverseString(((SubObjectBase)((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[i]).Key).IndexOf(Tools.ReverseString("." + strFieldName), StringComparison.OrdinalIgnoreCase) == 0)
			{
				columnIndex = i;
				break;
			}
		}
		return columnIndex;
	}

	/// <summary>
	/// Captures the current band-0 layout into the presenter's configuration object.
	/// </summary>
	public void getKonfigGridColumns()
	{
		BrowserKonfig brwKonfig = m_Presenter.GetBrowserKonfig();
		getKonfigGridColumns(ref brwKonfig, ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0]);
	}

	/// <summary>
	/// Writes the band's columns into brwKonfig.KonfigView.GRID. RECLIMIT and RECLIMITENABLED are
	/// always updated, but a null band, a band without columns or a grouped band leave COLUMNS and
	/// the sort as they were.
	/// </summary>
	public void getKonfigGridColumns(ref BrowserKonfig brwKonfig, UltraGridBand band)
	{
		// The record limit is saved from PageSize, and RECLIMITENABLED is "true" only when
		// PageSize is above zero.
		brwKonfig.KonfigView.WINDOW.RECLIMIT = m_BrwLayout.PageSize.ToString();
		if (m_BrwLayout.PageSize > 0)
		{
			brwKonfig.KonfigView.WINDOW.RECLIMITENABLED = "true";
		}
		else
		{
			brwKonfig.KonfigView.WINDOW.RECLIMITENABLED = "false";
		}
		if (band == null)
		{
			return;
		}
		int count = band.Columns.Count;
		if (count < 1)
		{
			return;
		}
		// A layout grouped by any column returns here, so group-by states are never saved as
		// column settings.
		for (int i = 0; i < count; i++)
		{
			if (band.Columns[i].IsGroupByColumn)
			{
				return;
			}
		}
		// The array is indexed by each column's VisiblePosition, so the saved order matches the
		// screen and sordid equals the array index.
		brwKonfig.KonfigView.GRID.COLUMNS = new CONFIGGRIDCOLUMN[count];
		bool sortColumnFound = false;
		for (int j = 0; j < count; j++)
		{
			int visiblePosition = band.Columns[j].Header.VisiblePosition;
			brwKonfig.KonfigView.GRID.COLUMNS[visiblePosition] = new CONFIGGRIDCOLUMN();
			brwKonfig.KonfigView.GRID.COLUMNS[visiblePosition].ID = band.Columns[j].Key;
			brwKonfig.KonfigView.GRID.COLUMNS[visiblePosition].NAME = band.Columns[j].Header.Caption;
			brwKonfig.KonfigView.GRID.COLUMNS[visiblePosition].DBFIELDNAME = band.Columns[j].Key;
			brwKonfig.KonfigView.GRID.COLUMNS[visiblePosition].WIDTH = band.Columns[j].Width.ToString();
			brwKonfig.KonfigView.GRID.COLUMNS[visiblePosition].ENABLE = "true";
			if (band.Columns[j].Hidden)
			{
				brwKonfig.KonfigView.GRID.COLUMNS[visiblePosition].VISIBLE = "false";
			}
			else
			{
				brwKonfig.KonfigView.GRID.COLUMNS[visiblePosition].VISIBLE = "true";
			}
			brwKonfig.KonfigView.GRID.COLUMNS[visiblePosition].sordid = visiblePosition.ToString();
			// Only visible sorted columns count; when several are sorted, the last one in column
			// order wins.
			if (band.Columns[j].SortIndicator != SortIndicator.None && !band.Columns[j].Hidden)
			{
				sortColumnFound = true;
				brwKonfig.KonfigView.GRID.SORTCOLUMN = band.Columns[j].Key;
				if (band.Columns[j].SortIndicator == SortIndicator.Ascending)
				{
					brwKonfig.KonfigView.GRID.SORTASCENDING = "true";
				}
				else if (band.Columns[j].SortIndicator == SortIndicator.Descending)
				{
					brwKonfig.KonfigView.GRID.SORTASCENDING = "false";
				}
			}
		}
		// With no visible sorted column, the first visible column in screen order becomes the
		// ascending sort column.
		if (sortColumnFound || brwKonfig.KonfigView.GRID.COLUMNS == null)
		{
			return;
		}
		for (int k = 0; k < brwKonfig.KonfigView.GRID.COLUMNS.Length; k++)
		{
			if (brwKonfig.KonfigView.GRID.COLUMNS[k].VISIBLE == "true")
			{
				brwKonfig.KonfigView.GRID.SORTCOLUMN = brwKonfig.KonfigView.GRID.COLUMNS[k].ID;
				brwKonfig.KonfigView.GRID.SORTASCENDING = "true";
				break;
			}
		}
	}

/// <summary>
/// Maps directly to the window caption; export file names also use it.
/// </summary>
public string FormTitel
	{
		get
		{
			return Text;
		}
		set
		{
			Text = value;
		}
	}

	/// <summary>
	/// The setter ignores the message it receives.
	/// </summary>
	public string ErrorMessage
	{
		set
		{
		}
	}

	/// <summary>
	/// Always returns an empty string.
	/// </summary>
	public string SearchCriteria => "";

	/// <summary>
	/// Shows the form briefly at a tiny size off-screen and then closes it. m_Init stops the Load
	/// handler from running updateViewLayout and the presenter calls meanwhile. The finally block
	/// closes the form and clears the flag even if Show throws.
	/// </summary>
	public void InitUI()
	{
		m_Init = true;
		try
		{
			MinimumSize = new Size(100, 40);
			Size = new Size(150, 50);
			Top = -50;
			Left = -150;
			Hide();
			base.Show();
		}
		finally
		{
			Close();
			m_Init = false;
		}
	}

	/// <summary>
	/// Together with showSearchProfileFunc this decides, at the next updateViewLayout, whether the
	/// profile group is visible.
	/// </summary>
	public void setProductLinie(bool stdProductLinie)
	{
		m_BrwLayout.StdProductCode = stdProductLinie;
	}

	/// <summary>
	/// Copies window, paging and feature settings from the configuration into m_BrwLayout and
	/// prepares the grid's group-by box; the form itself changes only at the next updateViewLayout.
	/// </summary>
	public void setBrowserDialog(BrowserKonfig brwKonfig)
	{
		FormTitel = brwKonfig.Title;
		m_BrwLayout.DialogXPos = int.Parse(brwKonfig.KonfigView.WINDOW.XPOS);
		m_BrwLayout.DialogYPos = int.Parse(brwKonfig.KonfigView.WINDOW.YPOS);
		m_BrwLayout.DialogSizeWidth = int.Parse(brwKonfig.KonfigView.WINDOW.WIDTH);
		m_BrwLayout.DialogSizeHeight = int.Parse(brwKonfig.KonfigView.WINDOW.HEIGHT);
		// Values are checked against the primary screen's working area. A size that is zero or
		// less, or larger than that area, falls back to 600 by 330.
		Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
		if (m_BrwLayout.DialogSizeWidth <= 0 || m_BrwLayout.DialogSizeWidth > workingArea.Width)
		{
			m_BrwLayout.DialogSizeWidth = 600;
		}
		if (m_BrwLayout.DialogSizeHeight <= 0 || m_BrwLayout.DialogSizeHeight > workingArea.Height)
		{
			m_BrwLayout.DialogSizeHeight = 330;
		}
		// A window that sticks out of the working area, or sits at exactly (0,0), is centred.
		// Example: area 1920 by 1040 and size 600 by 330 give X = (1920-600)/2 = 660 and Y =
		// (1040-330)/2 = 355.
		if (m_BrwLayout.DialogXPos < workingArea.Left
			|| m_BrwLayout.DialogYPos < workingArea.Top
			|| m_BrwLayout.DialogYPos + m_BrwLayout.DialogSizeHeight > workingArea.Bottom
			|| m_BrwLayout.DialogXPos + m_BrwLayout.DialogSizeWidth > workingArea.Right
			|| (m_BrwLayout.DialogXPos == 0 && m_BrwLayout.DialogYPos == 0))
		{
			m_BrwLayout.DialogYPos = (workingArea.Height - m_BrwLayout.DialogSizeHeight) / 2;
			m_BrwLayout.DialogXPos = (workingArea.Width - m_BrwLayout.DialogSizeWidth) / 2;
		}
		m_BrwLayout.PageSize = int.Parse(brwKonfig.KonfigView.WINDOW.RECLIMIT);
		// Each switch is on only when its configured value is exactly 1.
		m_BrwLayout.showRecInfo = brwKonfig.KonfigView.WINDOW.VIEWINFO == decimal.One;
		m_BrwLayout.showExportFunc = brwKonfig.KonfigView.WINDOW.VIEWEXPORT == decimal.One;
		m_BrwLayout.showSearchProfileFunc = brwKonfig.KonfigView.WINDOW.VIEWSEARCHPROFILE == decimal.One;
		m_BrwLayout.showGroupFunc = brwKonfig.KonfigView.WINDOW.VIEWGROUP == decimal.One;
		// If the layout XML exists in the startup folder, the grid layout is reset and every
		// property category is loaded from it. The group-by box settings below are then forced
		// whatever the file holds.
		string layoutFile = Application.StartupPath + "\\S50Brw_L1.xml";
		if (File.Exists(layoutFile))
		{
			((UltraGridBase)ultraGrid1).DisplayLayout.Reset();
			((UltraGridBase)ultraGrid1).DisplayLayout.LoadFromXml(layoutFile, PropertyCategories.All);
		}
		((UltraGridBase)ultraGrid1).DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
		((UltraGridBase)ultraGrid1).DisplayLayout.GroupByBox.Hidden = false;
		((UltraGridBase)ultraGrid1).DisplayLayout.GroupByBox.Style = GroupByBoxStyle.Full;
		((UltraGridBase)ultraGrid1).DisplayLayout.GroupByBox.Appearance.BackColor = BackColor;
		((UltraGridBase)ultraGrid1).DisplayLayout.GroupByBox.Prompt = "Gruppieren: durch ziehen einer Spalte in diesen Bereich.";
	}

	/// <summary>
	/// The group-by box in setBrowserDialog copies BackColor when that method runs, so this call
	/// must come first for the box to match.
	/// </summary>
	public void setColor(Color objColor)
	{
		BackColor = objColor;
	}

	/// <summary>
	/// Mirror of setBrowserDialog: it saves the current window bounds and writes the feature
	/// switches back as 1 or 0.
	/// </summary>
	public void getBrowserDialog(ref BrowserKonfig brwKonfig)
	{
		brwKonfig.KonfigView.WINDOW.XPOS = Left.ToString();
		brwKonfig.KonfigView.WINDOW.YPOS = Top.ToString();
		brwKonfig.KonfigView.WINDOW.WIDTH = Size.Width.ToString();
		brwKonfig.KonfigView.WINDOW.HEIGHT = Size.Height.ToString();
		brwKonfig.KonfigView.WINDOW.RECLIMIT = m_BrwLayout.PageSize.ToString();
		brwKonfig.KonfigView.WINDOW.RECLIMITENABLED = (m_BrwLayout.PageSize > 0) ? "true" : "false";
		brwKonfig.KonfigView.WINDOW.VIEWINFO = m_BrwLayout.showRecInfo ? decimal.One : decimal.Zero;
		brwKonfig.KonfigView.WINDOW.VIEWEXPORT = m_BrwLayout.showExportFunc ? decimal.One : decimal.Zero;
		brwKonfig.KonfigView.WINDOW.VIEWSEARCHPROFILE = m_BrwLayout.showSearchProfileFunc ? decimal.One : decimal.Zero;
		brwKonfig.KonfigView.WINDOW.VIEWGROUP = m_BrwLayout.showGroupFunc ? decimal.One : decimal.Zero;
	}

	/// <summary>
	/// Records the current window bounds so updateViewLayout, which runs after the layout dialog,
	/// puts the window back where the user left it.
	/// </summary>
	private void GetBrowserPos()
	{
		m_BrwLayout.DialogXPos = Left;
		m_BrwLayout.DialogYPos = Top;
		m_BrwLayout.DialogSizeWidth = Size.Width;
		m_BrwLayout.DialogSizeHeight = Size.Height;
	}

	/// <summary>
	/// Sets the result before Close so the caller of ShowDialog receives it.
	/// </summary>
	public void ResultClose(DialogResult res)
	{
		base.DialogResult = res;
		Close();
	}

	public DataPagingInfo dataPagingInfo
	{
		get
		{
			return m_BrwPaging;
		}
		set
		{
			m_BrwPaging = value;
		}
	}

	public DataBrowserLayout dataBrowserLayout
	{
		get
		{
			return m_BrwLayout;
		}
		set
		{
			m_BrwLayout = value;
		}
	}

/// <summary>
/// initViewLayout runs before any presenter is assigned and therefore only sets defaults and
/// control visibility.
/// </summary>
public FrmDataBrowser()
	{
		InitializeComponent();
		lblDisplayRecInfo.Text = "";
		initViewLayout();
	}

	/// <summary>
	/// Skipped during InitUI; otherwise the stored layout and profile list are applied and the
	/// record label is refreshed.
	/// </summary>
	private void FrmDataBrowser_Load(object sender, EventArgs e)
	{
		if (!m_Init)
		{
			updateViewLayout();
			DisplayRecordInfo(initCurrentRec: false);
		}
	}

	/// <summary>
	/// Raised when the grid builds its layout. Filter cells default to StartsWith, so plain typed
	/// text matches from the start of a value. Tab leaves the grid, and the grid's built-in strings
	/// are replaced with localized ones.
	/// </summary>
	private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
	{
		e.Layout.Override.CellClickAction = CellClickAction.EditAndSelectText;
		((UltraGridBase)ultraGrid1).DisplayLayout.TabNavigation = TabNavigation.NextControl;
		e.Layout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.StartsWith;
		((UltraGridBase)ultraGrid1).DisplayLayout.Override.RowAlternateAppearance.BackColor = ColorTranslator.FromHtml("#E6E8EC");
		((UltraGridBase)ultraGrid1).DisplayLayout.Override.SelectedRowAppearance.BackColor = ColorTranslator.FromHtml("#A4DAFF");
		((UltraGridBase)ultraGrid1).DisplayLayout.Override.SelectedRowAppearance.ForeColor = ColorTranslator.FromHtml("#000000");
		e.Layout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Hidden;
		initUltraGridResourcesForLocalize();
	}

	/// <summary>
	/// Resets paging to a single unpaged page with no records and switches on every feature except
	/// StdProductCode. The 600 by 330 window is centred on the primary working area. With these
	/// defaults export is visible, so the minimum size is 370 by 305 and the profile group stays
	/// hidden.
	/// </summary>
	private void initViewLayout()
	{
		int height = Screen.PrimaryScreen.WorkingArea.Height;
		int width = Screen.PrimaryScreen.WorkingArea.Width;
		m_BrwPaging.PagingSize = 0;
		m_BrwPaging.CurrentPage = 1;
		m_BrwPaging.PageCount = 1;
		m_BrwPaging.RecNo = 0;
		m_BrwPaging.CurrentRecNo = 0;
		m_BrwPaging.TotalRecCount = 0;
		m_BrwPaging.IsPagingActiv = false;
		m_BrwPaging.LoadAllRecords = false;
		m_BrwLayout.PageSize = 0;
		m_BrwLayout.showRecInfo = true;
		m_BrwLayout.showExportFunc = true;
		m_BrwLayout.showSearchProfileFunc = true;
		m_BrwLayout.StdProductCode = false;
		m_BrwLayout.showGroupFunc = true;
		Size = new Size(600, 330);
		m_BrwLayout.DialogSizeHeight = Size.Height;
		m_BrwLayout.DialogSizeWidth = Size.Width;
		Top = (height - Size.Height) / 2;
		Left = (width - Size.Width) / 2;
		m_BrwLayout.DialogYPos = Top;
		m_BrwLayout.DialogXPos = Left;
		if (!m_BrwLayout.showExportFunc)
		{
			// Without the export group the minimum height shrinks by that group's height.
			MinimumSize = new Size(370, 300 - grpExport.Height);
		}
		else
		{
			MinimumSize = new Size(370, 305);
		}
		pnlBottom.Visible = true;
		grpExport.Visible = m_BrwLayout.showExportFunc;
		// The profile group, and the extra minimum height it needs, appear only when both
		// showSearchProfileFunc and StdProductCode are set.
		if (m_BrwLayout.showSearchProfileFunc && m_BrwLayout.StdProductCode)
		{
			MinimumSize = new Size(370, MinimumSize.Height + grpProfile.Height);
		}
		grpProfile.Visible = m_BrwLayout.showSearchProfileFunc && m_BrwLayout.StdProductCode;
		lblDisplayRecInfo.Visible = m_BrwLayout.showRecInfo;
		// Hiding the record label also hides its whole bottom panel.
		if (!lblDisplayRecInfo.Visible)
		{
			pnlBottom.Visible = false;
		}
		((UltraGridBase)ultraGrid1).DisplayLayout.GroupByBox.Hidden = !m_BrwLayout.showGroupFunc;
	}

	/// <summary>
	/// Applies m_BrwLayout to the form with the same visibility rules as initViewLayout, then
	/// reloads the profile names from the presenter.
	/// </summary>
	private void updateViewLayout()
	{
		Size = new Size(m_BrwLayout.DialogSizeWidth, m_BrwLayout.DialogSizeHeight);
		Top = m_BrwLayout.DialogYPos;
		Left = m_BrwLayout.DialogXPos;
		if (!m_BrwLayout.showExportFunc)
		{
			MinimumSize = new Size(370, 300 - grpExport.Height);
		}
		else
		{
			MinimumSize = new Size(370, 305);
		}
		pnlBottom.Visible = true;
		grpExport.Visible = m_BrwLayout.showExportFunc;
		if (m_BrwLayout.showSearchProfileFunc && m_BrwLayout.StdProductCode)
		{
			MinimumSize = new Size(370, MinimumSize.Height + grpProfile.Height);
		}
		grpProfile.Visible = m_BrwLayout.showSearchProfileFunc && m_BrwLayout.StdProductCode;
		lblDisplayRecInfo.Visible = m_BrwLayout.showRecInfo;
		if (!lblDisplayRecInfo.Visible)
		{
			pnlBottom.Visible = false;
		}
		((UltraGridBase)ultraGrid1).DisplayLayout.GroupByBox.Hidden = !m_BrwLayout.showGroupFunc;
		// The designer's placeholder items are replaced by the names the presenter returns; with
		// none returned, the list stays empty.
		cbxSuchProfile.Items.Clear();
		m_Presenter.loadSuchProfileNames(out var suchProfileNamesContainer);
		if (suchProfileNamesContainer.profileNameList.Count > 0)
		{
			{
				foreach (string profileName in suchProfileNamesContainer.profileNameList)
				{
					cbxSuchProfile.Items.Add(profileName);
				}
				// Nothing is preselected, so no stored profile is applied just because the list
				// was filled.
				cbxSuchProfile.SelectedIndex = -1;
				return;
			}
		}
	}

	/// <summary>
	/// The stream is rewound first because the layout is read from its current position.
	/// </summary>
	private void setGridDisplayLayout(MemoryStream ioStream)
	{
		ioStream.Position = 0L;
		((UltraGridBase)ultraGrid1).DisplayLayout.Load(ioStream, PropertyCategories.All);
	}

	/// <summary>
	/// In each visible column, double values align right, bools centre and everything else uses the
	/// default; hidden columns keep whatever alignment they had.
	/// </summary>
	private void setSage50ColumnAlign()
	{
		ColumnEnumerator enumerator = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				UltraGridColumn current = enumerator.Current;
				if (!current.Hidden)
				{
					if (current.DataType == typeof(double))
					{
						current.CellAppearance.TextHAlign = HAlign.Right;
					}
					else if (current.DataType == typeof(bool))
					{
						current.CellAppearance.TextHAlign = HAlign.Center;
					}
					else
					{
						current.CellAppearance.TextHAlign = HAlign.Default;
					}
				}
			}
		}
		finally
		{
			((IDisposable)enumerator)?.Dispose();
		}
	}

	/// <summary>
	/// Binds a table to the grid. String cells holding RTF are first replaced with their plain text
	/// in the caller's table, and configured number formats go onto double columns. The paging
	/// counters are then reset, and the currency manager's position is hooked to the record label.
	/// </summary>
	private void LoadPage(DataTable dataSource)
	{
		int columnIndex = 0;
		// columnIndex runs alongside the foreach so each row can be addressed by column position.
		foreach (DataColumn dataColumn in dataSource.Columns)
		{
			if (dataColumn.DataType == typeof(string))
			{
				for (int rowIndex = 0; rowIndex < dataSource.Rows.Count; rowIndex++)
				{
					if (isRtfText(dataSource.Rows[rowIndex][columnIndex].ToString()))
					{
						dataSource.Rows[rowIndex][columnIndex] = ConvertRtfToText(dataSource.Rows[rowIndex][columnIndex].ToString());
					}
				}
			}
			columnIndex++;
		}
		((UltraGridBase)ultraGrid1).DataSource = dataSource;
		try
		{
			BrowserKonfig browserKonfig = m_Presenter.GetBrowserKonfig();
			if (browserKonfig.dbColumnFormatList != null && browserKonfig.dbColumnFormatList.Count > 0)
			{
				foreach (UltraGridColumn column in ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns)
				{
					if (column.DataType != typeof(double))
					{
						continue;
					}
					DBColumnFormat columnFormat;
					// A dotted column key is matched exactly, ignoring case. A plain key is
					// matched by any entry whose DBtablefield contains "." plus the key, with case
					// counting.
					if (column.Key.Contains("."))
					{
						columnFormat = browserKonfig.dbColumnFormatList.Find((DBColumnFormat item) => item.DBtablefield.Equals(column.Key, StringComparison.OrdinalIgnoreCase));
					}
					else
					{
						columnFormat = browserKonfig.dbColumnFormatList.Find((DBColumnFormat item) => item.DBtablefield.Contains("." + column.Key));
					}
					// An empty or missing format definition leaves the grid's own format for that
					// column.
					if (!string.IsNullOrEmpty(columnFormat.FormatDefinition))
					{
						column.Format = columnFormat.FormatDefinition;
					}
				}
			}
		}
		catch (Exception)
		{
		}
		// CurrentRecNo becomes 1 when the paging info reports records and 0 otherwise.
		m_BrwPaging.RecNo = 0;
		m_BrwPaging.CurrentRecNo = 0;
		if (m_BrwPaging.TotalRecCount > 0)
		{
			m_BrwPaging.CurrentRecNo = 1;
		}
		((CurrencyManager)((Control)ultraGrid1).BindingContext[((UltraGridBase)ultraGrid1).DataSource]).PositionChanged += Row_Changed;
		((UltraGridBase)ultraGrid1).DataMember = "";
		((UltraControlBase)ultraGrid1).AlphaBlendMode = AlphaBlendMode.Optimized;
	}

	/// <summary>
	/// True when the text contains "{\rtf1" anywhere; null or empty text is never RTF.
	/// </summary>
	private bool isRtfText(string rtf)
	{
		if (string.IsNullOrEmpty(rtf) || rtf.IndexOf("{\\rtf1") == -1)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// A throwaway RichTextBox parses the RTF and yields its plain text. If parsing throws, the
	/// original string is returned unchanged.
	/// </summary>
	private string ConvertRtfToText(string rtf)
	{
		try
		{
			using (RichTextBox richTextBox = new RichTextBox())
			{
				richTextBox.Rtf = rtf;
				return richTextBox.Text;
			}
		}
		catch (Exception)
		{
			return rtf;
		}
	}

	/// <summary>
	/// Leaves edit mode, then activates and selects the first data row. Tab navigation goes back to
	/// NextControl so Tab leaves the grid. Nothing happens when no row is visible, and errors are
	/// ignored.
	/// </summary>
	private void SetFocusToFirstRow()
	{
		try
		{
			if (((UltraGridBase)ultraGrid1).Rows.VisibleRowCount > 0)
			{
				((UltraGridBase)ultraGrid1).DisplayLayout.TabNavigation = TabNavigation.NextControl;
				ultraGrid1.PerformAction(UltraGridAction.ExitEditMode, false, false);
				ultraGrid1.PerformAction(UltraGridAction.FirstRowInGrid, false, false);
				ultraGrid1.PerformAction(UltraGridAction.FirstCellInRow, false, false);
				((UltraGridBase)ultraGrid1).Rows[0].Selected = true;
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Activates the filter-row cell of the first non-hidden column, by column index, and enters
	/// edit mode. Tab moves between filter cells until focus returns to the data rows.
	/// </summary>
	private void SetFocusToFirstFilterCell()
	{
		try
		{
			if (((UltraGridBase)ultraGrid1).Rows.FilterRow.Cells.Count > 0)
			{
				for (int i = 0; i < ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.Count; i++)
				{
					if (!((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[i].Hidden)
					{
						((UltraGridBase)ultraGrid1).Rows[0].Selected = false;
						((UltraGridBase)ultraGrid1).Rows.FilterRow.Cells[i].Activate();
						ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
						((UltraGridBase)ultraGrid1).DisplayLayout.TabNavigation = TabNavigation.NextCell;
						break;
					}
				}
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Puts a single StartsWith condition on the first visible column whose key matches, ignoring
	/// case. When paging is active the presenter loads every record instead of the grid only
	/// refreshing its filters.
	/// </summary>
	private void SetKeyFiltertoFilterCell(string key, string val)
	{
		try
		{
			UltraGridBand band = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0];
			for (int i = 0; i < band.Columns.Count; i++)
			{
				if (!band.Columns[i].Hidden && string.Equals(band.Columns[i].Key, key, StringComparison.OrdinalIgnoreCase))
				{
					band.ColumnFilters[key].FilterConditions.Clear();
					band.ColumnFilters[key].FilterConditions.Add(FilterComparisionOperator.StartsWith, val);
					if (m_BrwPaging.IsPagingActiv)
					{
						m_BrwPaging.LoadAllRecords = true;
						m_Presenter.runCommand(BrwCommand.cmd_loadAllData);
					}
					else
					{
						((UltraGridBase)ultraGrid1).DisplayLayout.RefreshFilters();
					}
					break;
				}
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Turns '*' wildcard text into filter conditions on a visible column. Example: "ab*cd" gives
	/// StartsWith "ab" AND Contains "cd"; "*ab" gives Contains "ab"; "**" collapses to Contains
	/// "*"; a lone "*" adds no condition and so clears the column filter.
	/// </summary>
	private void SetLikeKeyFiltertoFilterCell(string key, string val)
	{
		try
		{
			UltraGridBand band = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0];
			// Hidden columns are left unfiltered; the key comparison ignores case.
			if (band.Columns[key].Hidden || !string.Equals(band.Columns[key].Key, key, StringComparison.OrdinalIgnoreCase))
			{
				return;
			}
			band.ColumnFilters[key].FilterConditions.Clear();
			List<string> parts = new List<string>();
			foreach (string part in val.Split('*'))
			{
				if (!string.IsNullOrEmpty(part))
				{
					parts.Add(part);
				}
			}
			if (parts.Count > 0)
			{
				for (int i = 0; i < parts.Count; i++)
				{
					// Only the first part, and only when the text does not begin with '*', is
					// anchored to the start of the value.
					if (i == 0 && val.IndexOf("*") != 0)
					{
						band.ColumnFilters[key].FilterConditions.Add(FilterComparisionOperator.StartsWith, parts[i]);
					}
					else
					{
						band.ColumnFilters[key].FilterConditions.Add(FilterComparisionOperator.Contains, parts[i]);
						// From the second condition on, all conditions must hold together.
						if (i > 0)
						{
							band.ColumnFilters[key].LogicalOperator = FilterLogicalOperator.And;
						}
					}
				}
			}
			else if (val.IndexOf("**") >= 0)
			{
				string pattern = val;
				while (pattern.Contains("**"))
				{
					pattern = pattern.Replace("**", "*");
				}
				band.ColumnFilters[key].FilterConditions.Add(FilterComparisionOperator.Contains, pattern);
			}
			else
			{
				string text = val.Replace("*", "");
				if (!string.IsNullOrEmpty(text))
				{
					band.ColumnFilters[key].FilterConditions.Add(FilterComparisionOperator.Contains, text);
				}
			}
			// With paging active, every record is loaded so the filter runs over the full set
			// rather than the current page.
			if (m_BrwPaging.IsPagingActiv)
			{
				m_BrwPaging.LoadAllRecords = true;
				m_Presenter.runCommand(BrwCommand.cmd_loadAllData);
			}
			else
			{
				((UltraGridBase)ultraGrid1).DisplayLayout.RefreshFilters();
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Raised by the currency manager. CurrentRecNo becomes the active row's VisibleIndex, or 0
	/// when there is no row, and a data row resets Tab to leave the grid.
	/// </summary>
	private void Row_Changed(object sender, EventArgs e)
	{
		UltraGridRow activeRow = ((UltraGridBase)ultraGrid1).ActiveRow;
		if (((UltraGridBase)ultraGrid1).Rows.VisibleRowCount > 0 && activeRow != null)
		{
			m_BrwPaging.CurrentRecNo = activeRow.VisibleIndex;
			if (!activeRow.IsFilterRow)
			{
				((UltraGridBase)ultraGrid1).DisplayLayout.TabNavigation = TabNavigation.NextControl;
			}
		}
		else
		{
			m_BrwPaging.CurrentRecNo = 0;
		}
		DisplayRecordInfo(initCurrentRec: false);
	}

	/// <summary>
	/// Writes "current / count" to the label. The count is the paging total when paging is active
	/// and a data row is active, and the filtered-in count when the filter row is active. Otherwise
	/// it is one less than VisibleRowCount, so 11 visible rows show 10.
	/// </summary>
	private void DisplayRecordInfo(bool initCurrentRec)
	{
		if (!lblDisplayRecInfo.Visible)
		{
			return;
		}
		if (initCurrentRec)
		{
			m_BrwPaging.CurrentRecNo = 0;
		}
		int recordCount = 0;
		UltraGridRow activeRow = ((UltraGridBase)ultraGrid1).ActiveRow;
		if (m_BrwPaging.IsPagingActiv && activeRow != null && !activeRow.IsFilterRow)
		{
			recordCount = m_BrwPaging.TotalRecCount;
		}
		else if (activeRow != null && activeRow.IsFilterRow)
		{
			recordCount = ((UltraGridBase)ultraGrid1).Rows.FilteredInRowCount;
		}
		else
		{
			recordCount = ((UltraGridBase)ultraGrid1).Rows.VisibleRowCount;
			if (recordCount > 0)
			{
				recordCount--;
			}
		}
		lblDisplayRecInfo.Text = Properties.Resources.BrwZeilenInfo + " " + m_BrwPaging.CurrentRecNo.ToString() + " / " + recordCount.ToString();
	}

	/// <summary>
	/// Restores the cursor after a filter change and resets the record number. It re-enters edit
	/// mode so typing can go on, shows the clear button only while a filter exists, and scrolls
	/// back to the top.
	/// </summary>
	private void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
	{
		((Control)ultraGrid1).Cursor = Cursors.Default;
		DisplayRecordInfo(initCurrentRec: true);
		ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
		if (string.IsNullOrEmpty(e.NewColumnFilter.ToString()))
		{
			((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Layout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Hidden;
		}
		else
		{
			((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Layout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Cell;
		}
		ScrollToTop();
	}

	/// <summary>
	/// Scrolls to the top only when the region is scrolled past position 1, and ignores errors.
	/// </summary>
	private void ScrollToTop()
	{
		try
		{
			VisibleRowsCollection visibleRows = ((UltraGridBase)ultraGrid1).ActiveRowScrollRegion.VisibleRows;
			if (visibleRows.RowScrollRegion.ScrollPosition > 1)
			{
				visibleRows.RowScrollRegion.Scroll(RowScrollAction.Top);
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Raised before the grid applies a filter typed in the filter row. Editor text with a '*'
	/// (other than "*" alone) is applied through SetLikeKeyFiltertoFilterCell and the grid's own
	/// change is cancelled. Any other text clears the column's existing conditions, and with paging
	/// active and no keystrokes pending, every record is requested.
	/// </summary>
	private void ultraGrid1_BeforeRowFilterChanged(object sender, BeforeRowFilterChangedEventArgs e)
	{
		_LastWildCard = "";
		if (e.NewColumnFilter.ToString().IndexOf("*") != -1)
		{
			try
			{
				EmbeddableEditorBase embeddableEditorBase = ultraGrid1.ActiveCell.EditorResolved;
				string text = "";
				if (embeddableEditorBase.SupportsSelectableText)
				{
					text = embeddableEditorBase.CurrentEditText;
				}
				if (text.IndexOf("*") != -1 && text != "*")
				{
					// A trailing star is remembered so BeforeCellActivate can show it again later.
					if (text.EndsWith("*"))
					{
						_LastWildCard = "*";
					}
					SetLikeKeyFiltertoFilterCell(e.NewColumnFilter.Column.Key, text);
					e.Cancel = true;
					DisplayRecordInfo(initCurrentRec: true);
					return;
				}
			}
			catch
			{
				// Any failure while reading the editor leaves the event alone, and the grid
				// applies its own filter.
				return;
			}
		}
		((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].ColumnFilters[e.NewColumnFilter.Column.Key].FilterConditions.Clear();
		((Control)ultraGrid1).Cursor = Cursors.WaitCursor;
		if (m_BrwPaging.IsPagingActiv && !timerKeyPressBuffer.Enabled)
		{
			m_BrwPaging.LoadAllRecords = true;
			m_Presenter.runCommand(BrwCommand.cmd_loadAllData);
		}
	}

	private void ultraGrid1_BeforeRowFilterDropDown(object sender, BeforeRowFilterDropDownEventArgs e)
	{
	}

	/// <summary>
	/// With paging active, a region that is shrinking to fewer rows than it showed, with PagingSize
	/// above the new visible count minus one, makes the form turn paging off and load every record.
	/// </summary>
	private void ultraGrid1_BeforeRowRegionScroll(object sender, BeforeRowRegionScrollEventArgs e)
	{
		if (m_BrwPaging.IsPagingActiv && e.NewState.VisibleRows.Count > 0 && m_BrwPaging.PagingSize > e.NewState.VisibleRows.Count - 1 && e.NewState.VisibleRows.Count < e.OldState.VisibleRows.Count)
		{
			m_BrwPaging.LoadAllRecords = true;
			m_BrwPaging.IsPagingActiv = false;
			m_Presenter.runCommand(BrwCommand.cmd_loadAllData);
		}
	}

	/// <summary>
	/// With paging active, once the first region shows at least PagingSize rows plus one, paging is
	/// turned off and every record is loaded so the grid can be filled.
	/// </summary>
	private void ultraGrid1_AfterRowRegionSize(object sender, RowScrollRegionEventArgs e)
	{
		if (m_BrwPaging.IsPagingActiv && e.RowScrollRegion.VisibleRows.Count > 0 && m_BrwPaging.PagingSize <= e.RowScrollRegion.VisibleRows.Count - 1 && e.RowScrollRegion.IsFirstVisibleRegion)
		{
			m_BrwPaging.LoadAllRecords = true;
			m_BrwPaging.IsPagingActiv = false;
			m_Presenter.runCommand(BrwCommand.cmd_loadAllData);
		}
	}

	/// <summary>
	/// The matching default cursor is set at the end of AfterSortChange.
	/// </summary>
	private void ultraGrid1_BeforeSortChange(object sender, BeforeSortChangeEventArgs e)
	{
		((Control)ultraGrid1).Cursor = Cursors.WaitCursor;
	}

	/// <summary>
	/// With paging active and not every record loaded, the first visible sorted column and its
	/// direction are saved in the configuration, which is stored before the presenter reloads all
	/// data in that order. The first row is then selected and the label refreshed.
	/// </summary>
	private void ultraGrid1_AfterSortChange(object sender, BandEventArgs e)
	{
		if (m_BrwPaging.IsPagingActiv && !m_BrwPaging.LoadAllRecords)
		{
			BrowserKonfig browserKonfig = m_Presenter.GetBrowserKonfig();
			for (int i = 0; i < e.Band.SortedColumns.Count; i++)
			{
				UltraGridColumn ultraGridColumn = e.Band.SortedColumns[i];
				if (ultraGridColumn.IsVisibleInLayout)
				{
					browserKonfig.KonfigView.GRID.SORTCOLUMN = ultraGridColumn.Key;
					if (ultraGridColumn.SortIndicator == SortIndicator.Ascending)
					{
						browserKonfig.KonfigView.GRID.SORTASCENDING = "true";
						break;
					}
					// A column with no sort indicator ends the search without changing
					// SORTASCENDING.
					if (ultraGridColumn.SortIndicator != SortIndicator.Descending)
					{
						break;
					}
					browserKonfig.KonfigView.GRID.SORTASCENDING = "false";
					break;
				}
			}
			m_Presenter.saveBrowserKonfig(browserKonfig);
			m_Presenter.runCommand(BrwCommand.cmd_loadAllData);
		}
		((Control)ultraGrid1).Cursor = Cursors.Default;
		SetFocusToFirstRow();
		DisplayRecordInfo(initCurrentRec: false);
	}

	/// <summary>
	/// Double-clicking a row confirms it just like the OK button.
	/// </summary>
	private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
	{
		btnOK_Click(sender, null);
	}

	/// <summary>
	/// Keyboard moves between filter row and data rows while a row is active. Ctrl+Tab leaves the
	/// filter row, Tab from the data rows in cell mode returns to the first row, Down leaves the
	/// filter row, and Up from the first data row enters the filter row. Enter confirms, and
	/// printable keys on a data row jump to the filter cell.
	/// </summary>
	private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
	{
		UltraGrid ultraGrid = (UltraGrid)sender;
		if (ultraGrid.ActiveRow != null)
		{
			switch (e.KeyCode)
			{
			case Keys.Tab:
				if (((UltraGridBase)ultraGrid1).Rows.FilterRow.IsActiveRow && e.Control)
				{
					ultraGrid1.PerformAction(UltraGridAction.PrevRow);
					e.Handled = true;
				}
				else if (!((UltraGridBase)ultraGrid1).Rows.FilterRow.IsActiveRow && ((UltraGridBase)ultraGrid1).DisplayLayout.TabNavigation == TabNavigation.NextCell)
				{
					SetFocusToFirstRow();
					e.Handled = true;
				}
				break;
			case Keys.Down:
				if (((UltraGridBase)ultraGrid1).Rows.VisibleRowCount > 0 && ((UltraGridBase)ultraGrid1).Rows.FilterRow.IsActiveRow)
				{
					SetFocusToFirstRow();
					e.Handled = true;
				}
				break;
			case Keys.Up:
				if (!((UltraGridBase)ultraGrid1).ActiveRow.HasPrevSibling())
				{
					SetFocusToFirstFilterCell();
					e.Handled = true;
				}
				break;
			case Keys.Return:
				if (((UltraGridBase)ultraGrid1).Rows.VisibleRowCount > 0)
				{
					if (((UltraGridBase)ultraGrid1).Rows.FilterRow.IsActiveRow)
					{
						SetFocusToFirstRow();
					}
					// Enter confirms only when at least one row is visible; a filter row that is
					// active is first left for the first data row.
					btnOK_Click(sender, null);
					e.Handled = true;
				}
				break;
			default:
				// KeyCode is cast to char, so any key whose code is not a control character counts
				// as typing.
				if (!char.IsControl((char)e.KeyCode) && !((UltraGridBase)ultraGrid1).Rows.FilterRow.IsActiveRow)
				{
					SetFocusToFirstFilterCell();
					e.Handled = true;
				}
				break;
			}
		}
	}

	/// <summary>
	/// Routes typed characters into the active filter cell. Masked editors and backspace go
	/// straight to the editor. Other characters gather in m_KeyPressBuffer and the timer writes
	/// them out, with the event marked handled so the editor does not insert them as well.
	/// </summary>
	private void ultraGrid1_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (char.IsControl(e.KeyChar) && e.KeyChar != '\b')
		{
			return;
		}
		UltraGrid ultraGrid = (UltraGrid)sender;
		UltraGridRow ultraGridRow = ultraGrid?.ActiveRow;
		UltraGridCell ultraGridCell = ultraGrid?.ActiveCell;
		if (ultraGridRow == null || !ultraGridRow.IsActiveRow)
		{
			return;
		}
		// Typing on the first data row while no cell is active moves to the filter cell first.
		if (ultraGridCell == null && !ultraGridRow.HasPrevSibling())
		{
			SetFocusToFirstFilterCell();
			ultraGridCell = ultraGrid?.ActiveCell;
		}
		else
		{
			ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
		}
		// Stops unless the same row is still active and its cell is in edit mode.
		if (ultraGrid.ActiveRow != ultraGridRow || ultraGridCell == null || !ultraGridCell.IsInEditMode)
		{
			return;
		}
		EmbeddableEditorBase embeddableEditorBase = ultraGrid1.ActiveCell.EditorResolved;
		if (!embeddableEditorBase.SupportsSelectableText)
		{
			return;
		}
		if (embeddableEditorBase is EditorWithMask || e.KeyChar == '\b')
		{
			if (isRunningTimerKeyPressBuffer)
			{
				Wait(20);
			}
			timerKeyPressBuffer.Stop();
			m_KeyPressBuffer = "";
			// With text selected, the selection is deleted before the editor handles the key.
			if (embeddableEditorBase.SelectionLength > 0)
			{
				embeddableEditorBase.SelectedText = string.Empty;
			}
			else
			{
				embeddableEditorBase.SelectedText = embeddableEditorBase.SelectedText;
			}
		}
		else
		{
			// While the timer runs, the new character joins the pending buffer; otherwise the
			// buffer starts fresh.
			if (timerKeyPressBuffer.Enabled)
			{
				Wait(20);
				timerKeyPressBuffer.Stop();
			}
			else
			{
				m_KeyPressBuffer = "";
			}
			// A '*' typed into an empty editor with nothing pending is written at once, with the
			// caret after it.
			if (embeddableEditorBase.TextLength == 0 && string.IsNullOrEmpty(m_KeyPressBuffer) && e.KeyChar == '*')
			{
				embeddableEditorBase.Value = new string(e.KeyChar, 1);
				embeddableEditorBase.SelectionLength = 0;
				embeddableEditorBase.SelectionStart = 1;
			}
			else
			{
				m_KeyPressBuffer += new string(e.KeyChar, 1);
				timerKeyPressBuffer.Start();
			}
			e.Handled = true;
		}
	}

	/// <summary>
	/// Confirms the active row. The configured PrimeKey column is resolved, its value goes into
	/// RecID, and window and column settings are stored before the form closes with OK. Without an
	/// active row the form closes with Cancel, and any exception closes it with Abort.
	/// </summary>
	private void btnOK_Click(object sender, EventArgs e)
	{
		try
		{
			if (((UltraGridBase)ultraGrid1).ActiveRow == null)
			{
				MessageBox.Show(Properties.Resources.BrwKeinDatensatzVorhanden);
				base.DialogResult = DialogResult.Cancel;
				Close();
				return;
			}
			if (((UltraGridBase)ultraGrid1).Rows.VisibleRowCount > 0 && ((UltraGridBase)ultraGrid1).Rows.FilterRow.IsActiveRow)
			{
				SetFocusToFirstRow();
			}
			if (((UltraGridBase)ultraGrid1).ActiveRow != null && ((UltraGridBase)ultraGrid1).ActiveRow.Index >= 0)
			{
				BrowserKonfig browserKonfig = m_Presenter.GetBrowserKonfig();
				try
				{
					// PrimeKey is tried as is, then without its table prefix; only an undotted key
					// falls back to findColumnID's suffix search.
					string key = browserKonfig.PrimeKey;
					int columnIndex = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.IndexOf(browserKonfig.PrimeKey);
					if (columnIndex == -1)
					{
						int dotIndex = key.IndexOf(".");
						if (dotIndex != -1)
						{
							key = key.Substring(dotIndex + 1);
							columnIndex = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.IndexOf(key);
						}
						if (columnIndex == -1 && dotIndex == -1)
						{
							key = browserKonfig.PrimeKey;
							columnIndex = findColumnID(key);
							if (columnIndex != -1)
							{
								key = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns[columnIndex].Key;
							}
						}
					}
					browserKonfig.RecID = ((UltraGridBase)ultraGrid1).ActiveRow.GetCellValue(key).ToString();
				}
				catch
				{
					// If resolving or reading the cell fails, the raw PrimeKey is read directly;
					// an exception here goes to the outer handler.
					browserKonfig.RecID = ((UltraGridBase)ultraGrid1).ActiveRow.GetCellValue(browserKonfig.PrimeKey).ToString();
				}
				getBrowserDialog(ref browserKonfig);
				getKonfigGridColumns(ref browserKonfig, ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0]);
				// With no profile selected, the configuration is saved; with one selected, it is
				// only handed to the presenter through SetBrowserKonfig.
				if (cbxSuchProfile.SelectedIndex == -1)
				{
					m_Presenter.saveBrowserKonfig(browserKonfig);
				}
				else
				{
					m_Presenter.SetBrowserKonfig(browserKonfig);
				}
				base.DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				MessageBox.Show(Properties.Resources.BrwKeinDatensatzSelektiert);
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(Properties.Resources.BrwKeinGueltigerDatensatz + "\r\n" + ex.Message);
			base.DialogResult = DialogResult.Abort;
			Close();
		}
	}

	/// <summary>
	/// Cancelling returns Abort rather than Cancel.
	/// </summary>
	private void btnAbbrechen_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.Abort;
		Close();
	}

	/// <summary>
	/// KeyPreview is on, so the form sees Escape before the grid does.
	/// </summary>
	private void FrmDataBrowser_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\u001b')
		{
			btnAbbrechen_Click(sender, e);
		}
	}

	/// <summary>
	/// Captures the window bounds, lets the presenter edit the band layout, then reapplies window
	/// layout and column configuration.
	/// </summary>
	private void btnLayout_Click(object sender, EventArgs e)
	{
		UltraGridBand band = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0];
		if (m_Presenter != null)
		{
			GetBrowserPos();
			m_Presenter.showLayout(band);
			updateViewLayout();
			setKonfigGridColumns();
		}
	}

	/// <summary>
	/// After the user confirms, defaults are reloaded and the profile text cleared, and clearing
	/// the text also restores the configured columns.
	/// </summary>
	private void btnReset_Click(object sender, EventArgs e)
	{
		if (MessageBox.Show(Properties.Resources.BrwSollDefaultgesetztwerden, Properties.Resources.BrwDefaultSettings, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			DefaultNeuLaden();
			cbxSuchProfile.Text = "";
		}
	}

	/// <summary>
	/// Asks the presenter for default settings and applies them; a negative result from
	/// cmd_setBrwSettings stops here. Columns are auto-fitted once, then the window width is fitted
	/// to the total of the visible column widths.
	/// </summary>
	public void DefaultNeuLaden()
	{
		m_Presenter.runCommand(BrwCommand.cmd_loadDefaultBrwSettings);
		if (m_Presenter.runCommand(BrwCommand.cmd_setBrwSettings) < 0)
		{
			return;
		}
		((UltraGridBase)ultraGrid1).DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		updateViewLayout();
		DisplayRecordInfo(initCurrentRec: false);
		((UltraGridBase)ultraGrid1).DisplayLayout.AutoFitStyle = AutoFitStyle.None;
		int totalWidth = 0;
		ColumnEnumerator enumerator = ((UltraGridBase)ultraGrid1).DisplayLayout.Bands[0].Columns.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				UltraGridColumn current = enumerator.Current;
				if (!current.Hidden)
				{
					totalWidth += current.Width;
				}
			}
		}
		finally
		{
			((IDisposable)enumerator)?.Dispose();
		}
		// 190 pixels are added to the column total. Example: 300 + 200 = 500 becomes 690, which
		// becomes the dialog width when it is below the screen's working width.
		if (totalWidth > 0)
		{
			totalWidth += 190;
			if (totalWidth < Screen.PrimaryScreen.WorkingArea.Width)
			{
				m_BrwLayout.DialogSizeWidth = totalWidth;
			}
			updateViewLayout();
		}
	}

	/// <summary>
	/// Saves the grid to an .xlsx file the user picks, starting in the presenter's data folder or
	/// else the current directory. With paging active every record is loaded first. The file is
	/// then opened with its associated program, or its folder in Explorer if that fails.
	/// </summary>
	private void btnExport_Click(object sender, EventArgs e)
	{
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.InitialDirectory = m_Presenter.getBrowserDataPath();
		if (!Directory.Exists(saveFileDialog.InitialDirectory))
		{
			saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
		}
		saveFileDialog.Filter = "xlsx files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
		saveFileDialog.FilterIndex = 1;
		DateTime now = DateTime.Now;
		string dateFormat = "ddMMMyyyy";
		// The default name joins "Export_", the form title and today's date in ddMMMyyyy form.
		saveFileDialog.FileName = "Export_" + FormTitel + "_" + now.ToString(dateFormat) + ".xlsx";
		if (saveFileDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		string fileName = saveFileDialog.FileName;
		try
		{
			if (m_BrwPaging.IsPagingActiv)
			{
				m_BrwPaging.LoadAllRecords = true;
				m_Presenter.runCommand(BrwCommand.cmd_loadAllData);
			}
			ultraGridExcelExporter1.Export(ultraGrid1, fileName);
		}
		catch (Exception ex)
		{
			MessageBox.Show(Properties.Resources.BrwExportFileNichtSpeichern + "\r\n" + ex.Message);
			return;
		}
		try
		{
			System.Diagnostics.Process.Start(fileName);
		}
		catch (Exception ex)
		{
			MessageBox.Show(Properties.Resources.BrwExportFileNichtOeffnen + "\r\n" + ex.Message);
			try
			{
				System.Diagnostics.Process.Start("explorer.exe", Path.GetDirectoryName(fileName));
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Opens a print preview of the grid. With paging active every record is loaded first, so the
	/// preview holds all rows, and the preview strings are localized before the dialog appears.
	/// </summary>
	private void btnPrint_Click(object sender, EventArgs e)
	{
		UltraPrintPreviewDialog ultraPrintPreviewDialog = new UltraPrintPreviewDialog(components);
		ultraPrintPreviewDialog.Document = ultraGridPrintDocument1;
		if (m_BrwPaging.IsPagingActiv)
		{
			m_BrwPaging.LoadAllRecords = true;
			m_Presenter.runCommand(BrwCommand.cmd_loadAllData);
		}
		initPrintPreviewResourcesForLocalize();
		ultraPrintPreviewDialog.ShowDialog(this);
		// The dialog was created with the form's components container and is disposed as soon as
		// it closes.
		ultraPrintPreviewDialog.Dispose();
	}

	/// <summary>
	/// Replaces the grid's built-in filter, group-by and dialog strings with the localized texts
	/// from WinGrid_Resource_Strings; InitializeLayout calls it.
	/// </summary>
	private void initUltraGridResourcesForLocalize()
	{
		ResourceCustomizer customizer = Infragistics.Win.UltraWinGrid.Resources.Customizer;
		customizer.SetCustomizedString("FilterClearButtonToolTip_FilterCell", WinGrid_Resource_Strings.FilterClearButtonToolTip_FilterCell);
		customizer.SetCustomizedString("FilterClearButtonToolTip_RowSelector", WinGrid_Resource_Strings.FilterClearButtonToolTip_RowSelector);
		customizer.SetCustomizedString("FilterDialogAddConditionButtonText", WinGrid_Resource_Strings.FilterDialogAddConditionButtonText);
		customizer.SetCustomizedString("FilterDialogAndRadio_AccessibleDescription", WinGrid_Resource_Strings.FilterDialogAndRadio_AccessibleDescription);
		customizer.SetCustomizedString("FilterDialogAndRadioText", WinGrid_Resource_Strings.FilterDialogAndRadioText);
		customizer.SetCustomizedString("FilterDialogCancelButtonText", WinGrid_Resource_Strings.FilterDialogCancelButtonText);
		customizer.SetCustomizedString("FilterDialogDeleteButton_AccessibleDescription", WinGrid_Resource_Strings.FilterDialogDeleteButton_AccessibleDescription);
		customizer.SetCustomizedString("FilterDialogDeleteButtonText", WinGrid_Resource_Strings.FilterDialogDeleteButtonText);
		customizer.SetCustomizedString("FilterDialogOkButtonNoFiltersText", WinGrid_Resource_Strings.FilterDialogOkButtonNoFiltersText);
		customizer.SetCustomizedString("FilterDialogOkButtonText", WinGrid_Resource_Strings.FilterDialogOkButtonText);
		customizer.SetCustomizedString("FilterDialogOrRadio_AccessibleDescription", WinGrid_Resource_Strings.FilterDialogOrRadio_AccessibleDescription);
		customizer.SetCustomizedString("FilterDialogOrRadioText", WinGrid_Resource_Strings.FilterDialogOrRadioText);
		customizer.SetCustomizedString("GroupByBoxDefaultPrompt", WinGrid_Resource_Strings.GroupByBoxDefaultPrompt);
		customizer.SetCustomizedString("PropertyPageCaptionGroupsAndColumns", WinGrid_Resource_Strings.PropertyPageCaptionGroupsAndColumns);
		customizer.SetCustomizedString("RowFilterDialogBlanksItem", WinGrid_Resource_Strings.RowFilterDialogBlanksItem);
		customizer.SetCustomizedString("RowFilterDialogDBNullItem", WinGrid_Resource_Strings.RowFilterDialogDBNullItem);
		customizer.SetCustomizedString("RowFilterDialogEmptyTextItem", WinGrid_Resource_Strings.RowFilterDialogEmptyTextItem);
		customizer.SetCustomizedString("RowFilterDialogOperandHeaderCaption", WinGrid_Resource_Strings.RowFilterDialogOperandHeaderCaption);
		customizer.SetCustomizedString("RowFilterDialogOperatorHeaderCaption", WinGrid_Resource_Strings.RowFilterDialogOperatorHeaderCaption);
		customizer.SetCustomizedString("RowFilterDialogTitlePrefix", WinGrid_Resource_Strings.RowFilterDialogTitlePrefix);
		customizer.SetCustomizedString("RowFilterDropDown_Operator_Contains", WinGrid_Resource_Strings.RowFilterDropDown_Operator_Contains);
		customizer.SetCustomizedString("RowFilterDropDown_Operator_DoesNotContain", WinGrid_Resource_Strings.RowFilterDropDown_Operator_DoesNotContain);
		customizer.SetCustomizedString("RowFilterDropDown_Operator_DoesNotEndWith", WinGrid_Resource_Strings.RowFilterDropDown_Operator_DoesNotEndWith);
		customizer.SetCustomizedString("RowFilterDropDown_Operator_DoesNotMatch", WinGrid_Resource_Strings.RowFilterDropDown_Operator_DoesNotMatch);
		customizer.SetCustomizedString("RowFilterDropDown_Operator_DoesNotStartWith", WinGrid_Resource_Strings.RowFilterDropDown_Operator_DoesNotStartWith);
		customizer.SetCustomizedString("RowFilterDropDown_Operator_EndsWith", WinGrid_Resource_Strings.RowFilterDropDown_Operator_EndsWith);
		customizer.SetCustomizedString("RowFilterDropDown_Operator_Like", WinGrid_Resource_Strings.RowFilterDropDown_Operator_Like);
		customizer.SetCustomizedString("RowFilterDropDown_Operator_Match", WinGrid_Resource_Strings.RowFilterDropDown_Operator_Match);
		customizer.SetCustomizedString("RowFilterDropDown_Operator_NotLike", WinGrid_Resource_Strings.RowFilterDropDown_Operator_NotLike);
		customizer.SetCustomizedString("RowFilterDropDown_Operator_StartsWith", WinGrid_Resource_Strings.RowFilterDropDown_Operator_StartsWith);
		customizer.SetCustomizedString("RowFilterDropDownAllItem", WinGrid_Resource_Strings.RowFilterDropDownAllItem);
		customizer.SetCustomizedString("RowFilterDropDownBlanksItem", WinGrid_Resource_Strings.RowFilterDropDownBlanksItem);
		customizer.SetCustomizedString("RowFilterDropDownCustomItem", WinGrid_Resource_Strings.RowFilterDropDownCustomItem);
		customizer.SetCustomizedString("RowFilterDropDownEquals", WinGrid_Resource_Strings.RowFilterDropDownEquals);
		customizer.SetCustomizedString("RowFilterDropDownErrorsItem", WinGrid_Resource_Strings.RowFilterDropDownErrorsItem);
		customizer.SetCustomizedString("RowFilterDropDownGreaterThan", WinGrid_Resource_Strings.RowFilterDropDownGreaterThan);
		customizer.SetCustomizedString("RowFilterDropDownGreaterThanOrEqualTo", WinGrid_Resource_Strings.RowFilterDropDownGreaterThanOrEqualTo);
		customizer.SetCustomizedString("RowFilterDropDownLessThan", WinGrid_Resource_Strings.RowFilterDropDownLessThan);
		customizer.SetCustomizedString("RowFilterDropDownLessThanOrEqualTo", WinGrid_Resource_Strings.RowFilterDropDownLessThanOrEqualTo);
		customizer.SetCustomizedString("RowFilterDropDownLike", WinGrid_Resource_Strings.RowFilterDropDownLike);
		customizer.SetCustomizedString("RowFilterDropDownMatch", WinGrid_Resource_Strings.RowFilterDropDownMatch);
		customizer.SetCustomizedString("RowFilterDropDownNonBlanksItem", WinGrid_Resource_Strings.RowFilterDropDownNonBlanksItem);
		customizer.SetCustomizedString("RowFilterDropDownNonErrorsItem", WinGrid_Resource_Strings.RowFilterDropDownNonErrorsItem);
		customizer.SetCustomizedString("RowFilterDropDownNotEquals", WinGrid_Resource_Strings.RowFilterDropDownNotEquals);
		customizer.SetCustomizedString("RowFilterPatternCaption", WinGrid_Resource_Strings.RowFilterPatternCaption);
		customizer.SetCustomizedString("RowFilterPatternError", WinGrid_Resource_Strings.RowFilterPatternError);
		customizer.SetCustomizedString("RowFilterPatternException", WinGrid_Resource_Strings.RowFilterPatternException);
		customizer.SetCustomizedString("RowFilterRegexError", WinGrid_Resource_Strings.RowFilterRegexError);
		customizer.SetCustomizedString("RowFilterRegexErrorCaption", WinGrid_Resource_Strings.RowFilterRegexErrorCaption);
		customizer.SetCustomizedString("RowFilterRegexException", WinGrid_Resource_Strings.RowFilterRegexException);
	}

	/// <summary>
	/// Replaces the print preview dialog's built-in strings with the localized texts from
	/// WinPrintPreviewDialog_Resource_Strings; it runs before every preview.
	/// </summary>
	private void initPrintPreviewResourcesForLocalize()
	{
		ResourceCustomizer customizer = Infragistics.Win.Printing.Resources.Customizer;
		customizer.SetCustomizedString("AccessibleDescription_Preview", WinPrintPreviewDialog_Resource_Strings.AccessibleDescription_Preview);
		customizer.SetCustomizedString("AccessibleDescription_StatusBar", WinPrintPreviewDialog_Resource_Strings.AccessibleDescription_StatusBar);
		customizer.SetCustomizedString("AccessibleDescription_Thumbnail", WinPrintPreviewDialog_Resource_Strings.AccessibleDescription_Thumbnail);
		customizer.SetCustomizedString("AccessibleName_Preview", WinPrintPreviewDialog_Resource_Strings.AccessibleName_Preview);
		customizer.SetCustomizedString("AccessibleName_StatusBar", WinPrintPreviewDialog_Resource_Strings.AccessibleName_StatusBar);
		customizer.SetCustomizedString("AccessibleName_Thumbnail", WinPrintPreviewDialog_Resource_Strings.AccessibleName_Thumbnail);
		customizer.SetCustomizedString("CustomizeImg_ToolBar_MenuBar", WinPrintPreviewDialog_Resource_Strings.CustomizeImg_ToolBar_MenuBar);
		customizer.SetCustomizedString("CustomizeImg_ToolBar_Standard", WinPrintPreviewDialog_Resource_Strings.CustomizeImg_ToolBar_Standard);
		customizer.SetCustomizedString("CustomizeImg_ToolBar_View", WinPrintPreviewDialog_Resource_Strings.CustomizeImg_ToolBar_View);
		customizer.SetCustomizedString("PreviewRowColSelection_Cancel", WinPrintPreviewDialog_Resource_Strings.PreviewRowColSelection_Cancel);
		customizer.SetCustomizedString("PreviewRowColSelection_SelectedPages", WinPrintPreviewDialog_Resource_Strings.PreviewRowColSelection_SelectedPages);
		customizer.SetCustomizedString("PrintPreview_DialogCaption", WinPrintPreviewDialog_Resource_Strings.PrintPreview_DialogCaption);
		customizer.SetCustomizedString("PrintPreview_Tool_ClosePreview", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_ClosePreview);
		customizer.SetCustomizedString("PrintPreview_Tool_ClosePreview_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_ClosePreview_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Continuous", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Continuous);
		customizer.SetCustomizedString("PrintPreview_Tool_Current_Page", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Current_Page);
		customizer.SetCustomizedString("PrintPreview_Tool_Dynamic_Zoom_Tool", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Dynamic_Zoom_Tool);
		customizer.SetCustomizedString("PrintPreview_Tool_Dynamic_Zoom_Tool_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Dynamic_Zoom_Tool_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Enlarge_Page_Thumbnails", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Enlarge_Page_Thumbnails);
		customizer.SetCustomizedString("PrintPreview_Tool_Enlarge_Page_Thumbnails_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Enlarge_Page_Thumbnails_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Exit", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Exit);
		customizer.SetCustomizedString("PrintPreview_Tool_Exit_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Exit_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_File", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_File);
		customizer.SetCustomizedString("PrintPreview_Tool_File_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_File_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_First_Page", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_First_Page);
		customizer.SetCustomizedString("PrintPreview_Tool_First_Page_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_First_Page_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Go_To_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Go_To_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Hand_Tool", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Hand_Tool);
		customizer.SetCustomizedString("PrintPreview_Tool_Hand_Tool_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Hand_Tool_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Last_Page", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Last_Page);
		customizer.SetCustomizedString("PrintPreview_Tool_Last_Page_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Last_Page_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Margin_Width", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Margin_Width);
		customizer.SetCustomizedString("PrintPreview_Tool_Margin_Width_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Margin_Width_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Next_Page", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Next_Page);
		customizer.SetCustomizedString("PrintPreview_Tool_Next_Page_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Next_Page_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Next_View", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Next_View);
		customizer.SetCustomizedString("PrintPreview_Tool_Next_View_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Next_View_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Page_Layout", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Page_Layout);
		customizer.SetCustomizedString("PrintPreview_Tool_Page_Layout_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Page_Layout_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Page_Setup", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Page_Setup);
		customizer.SetCustomizedString("PrintPreview_Tool_Page_Setup_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Page_Setup_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Page_Width", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Page_Width);
		customizer.SetCustomizedString("PrintPreview_Tool_Page_Width_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Page_Width_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Previous_Page", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Previous_Page);
		customizer.SetCustomizedString("PrintPreview_Tool_Previous_Page_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Previous_Page_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Previous_View", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Previous_View);
		customizer.SetCustomizedString("PrintPreview_Tool_Previous_View_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Previous_View_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Print", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Print);
		customizer.SetCustomizedString("PrintPreview_Tool_Print_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Print_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Reduce_Page_Thumbnails", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Reduce_Page_Thumbnails);
		customizer.SetCustomizedString("PrintPreview_Tool_Reduce_Page_Thumbnails_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Reduce_Page_Thumbnails_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Show_Page_Numbers", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Show_Page_Numbers);
		customizer.SetCustomizedString("PrintPreview_Tool_Show_Page_Numbers_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Show_Page_Numbers_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Snapshot_Tool", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Snapshot_Tool);
		customizer.SetCustomizedString("PrintPreview_Tool_Snapshot_Tool_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Snapshot_Tool_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Thumbnails", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Thumbnails);
		customizer.SetCustomizedString("PrintPreview_Tool_Thumbnails_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Thumbnails_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Tools", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Tools);
		customizer.SetCustomizedString("PrintPreview_Tool_Tools_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Tools_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_View", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_View);
		customizer.SetCustomizedString("PrintPreview_Tool_View_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_View_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Whole_Page", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Whole_Page);
		customizer.SetCustomizedString("PrintPreview_Tool_Whole_Page_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Whole_Page_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Zoom", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Zoom);
		customizer.SetCustomizedString("PrintPreview_Tool_Zoom_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Zoom_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Zoom_In", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Zoom_In);
		customizer.SetCustomizedString("PrintPreview_Tool_Zoom_In_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Zoom_In_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Zoom_In_Tool", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Zoom_In_Tool);
		customizer.SetCustomizedString("PrintPreview_Tool_Zoom_In_Tool_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Zoom_In_Tool_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Zoom_Increments", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Zoom_Increments);
		customizer.SetCustomizedString("PrintPreview_Tool_Zoom_Out", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Zoom_Out);
		customizer.SetCustomizedString("PrintPreview_Tool_Zoom_Out_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Zoom_Out_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_Tool_Zoom_Out_Tool", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Zoom_Out_Tool);
		customizer.SetCustomizedString("PrintPreview_Tool_Zoom_Out_Tool_AccessibleDescription", WinPrintPreviewDialog_Resource_Strings.PrintPreview_Tool_Zoom_Out_Tool_AccessibleDescription);
		customizer.SetCustomizedString("PrintPreview_ToolCategory_Context_Menus", WinPrintPreviewDialog_Resource_Strings.PrintPreview_ToolCategory_Context_Menus);
		customizer.SetCustomizedString("PrintPreview_ToolCategory_File", WinPrintPreviewDialog_Resource_Strings.PrintPreview_ToolCategory_File);
		customizer.SetCustomizedString("PrintPreview_ToolCategory_Menus", WinPrintPreviewDialog_Resource_Strings.PrintPreview_ToolCategory_Menus);
		customizer.SetCustomizedString("PrintPreview_ToolCategory_Tools", WinPrintPreviewDialog_Resource_Strings.PrintPreview_ToolCategory_Tools);
		customizer.SetCustomizedString("PrintPreview_ToolCategory_View", WinPrintPreviewDialog_Resource_Strings.PrintPreview_ToolCategory_View);
		customizer.SetCustomizedString("PrintPreview_ToolCategory_Zoom_Mode", WinPrintPreviewDialog_Resource_Strings.PrintPreview_ToolCategory_Zoom_Mode);
		customizer.SetCustomizedString("PrintPreview_ToolTip_ClosePreview", WinPrintPreviewDialog_Resource_Strings.PrintPreview_ToolTip_ClosePreview);
		customizer.SetCustomizedString("PrintPreview_ToolTip_Zoom", WinPrintPreviewDialog_Resource_Strings.PrintPreview_ToolTip_Zoom);
		customizer.SetCustomizedString("PrintPreview_ZoomListItem_MarginWidth", WinPrintPreviewDialog_Resource_Strings.PrintPreview_ZoomListItem_MarginWidth);
		customizer.SetCustomizedString("PrintPreview_ZoomListItem_PageWidth", WinPrintPreviewDialog_Resource_Strings.PrintPreview_ZoomListItem_PageWidth);
		customizer.SetCustomizedString("PrintPreview_ZoomListItem_WholePage", WinPrintPreviewDialog_Resource_Strings.PrintPreview_ZoomListItem_WholePage);
		customizer.SetCustomizedString("StatusBar_DynamicZoom_Instructions", WinPrintPreviewDialog_Resource_Strings.StatusBar_DynamicZoom_Instructions);
		customizer.SetCustomizedString("StatusBar_Hand_Instructions", WinPrintPreviewDialog_Resource_Strings.StatusBar_Hand_Instructions);
		customizer.SetCustomizedString("StatusBar_Page_X_OF_X", WinPrintPreviewDialog_Resource_Strings.StatusBar_Page_X_OF_X);
		customizer.SetCustomizedString("UltraPrintPreviewDialogActionList_P_Document_DisplayName", WinPrintPreviewDialog_Resource_Strings.UltraPrintPreviewDialogActionList_P_Document_DisplayName);
		customizer.SetCustomizedString("UltraPrintPreviewDialogActionList_P_Style_DisplayName", WinPrintPreviewDialog_Resource_Strings.UltraPrintPreviewDialogActionList_P_Style_DisplayName);
	}

	/// <summary>
	/// Marks help requests handled so no further help handling takes place for this form.
	/// </summary>
	private void FrmDataBrowser_HelpRequested(object sender, HelpEventArgs hlpevent)
	{
		hlpevent.Handled = true;
	}

	/// <summary>
	/// With paging active, opening the list of a date column first loads every record, then
	/// re-enters edit mode and opens the editor's drop-down again over the full data.
	/// </summary>
	private void ultraGrid1_BeforeCellListDropDown(object sender, CancelableCellEventArgs e)
	{
		if (e.Cell.Column.DataType == typeof(DateTime) && m_BrwPaging.IsPagingActiv)
		{
			((Control)ultraGrid1).Cursor = Cursors.WaitCursor;
			m_BrwPaging.LoadAllRecords = true;
			m_Presenter.runCommand(BrwCommand.cmd_loadAllData);
			((Control)ultraGrid1).Cursor = Cursors.Default;
			ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
			e.Cell.Column.Editor.DropDown();
		}
	}

	/// <summary>
	/// Without a selection it shows a message, clears the text, opens the list when there are items
	/// and focuses the combo box.
	/// </summary>
	private bool isSuchProfileSelected()
	{
		if (cbxSuchProfile.SelectedIndex == -1)
		{
			MessageBox.Show(Properties.Resources.SuchProfileStatus1);
			cbxSuchProfile.Text = "";
			if (cbxSuchProfile.Items.Count > 0)
			{
				cbxSuchProfile.DroppedDown = true;
			}
			cbxSuchProfile.Focus();
			return false;
		}
		return true;
	}

	/// <summary>
	/// Loads the chosen profile's saved grid layout from the presenter; a return value other than
	/// 1, or no data or empty data, shows an error. With paging active every record is loaded
	/// first, then the layout is applied and the first row focused. The stream is closed in every
	/// case.
	/// </summary>
	private void cbxSuchProfile_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (!isSuchProfileSelected())
		{
			return;
		}
		SuchProfileContainer container;
		container.ProfileName = cbxSuchProfile.Text;
		container.ProfileData = null;
		if (m_Presenter.readSuchProfile(ref container) != 1 || container.ProfileData == null || container.ProfileData.Length == 0L)
		{
			MessageBox.Show(string.Format(Properties.Resources.SuchProfileStatus2, cbxSuchProfile.Text));
			return;
		}
		try
		{
			container.ProfileData.Position = 0L;
			if (m_BrwPaging.IsPagingActiv)
			{
				m_BrwPaging.LoadAllRecords = true;
				m_Presenter.runCommand(BrwCommand.cmd_loadAllData);
			}
			((UltraGridBase)ultraGrid1).DisplayLayout.Load(container.ProfileData, PropertyCategories.All);
			setSage50ColumnAlign();
			((Control)ultraGrid1).Focus();
			SetFocusToFirstRow();
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
		finally
		{
			container.ProfileData.Close();
		}
	}

	/// <summary>
	/// Stores the grid layout under the typed or chosen name. Text that matches an item selects it.
	/// New text is refused if the presenter already knows the name, otherwise it is added and
	/// selected. Empty text only prompts the user to choose a profile.
	/// </summary>
	private void btnSuchProfileSave_Click(object sender, EventArgs e)
	{
		if (cbxSuchProfile.SelectedIndex == -1 && !string.IsNullOrEmpty(cbxSuchProfile.Text))
		{
			cbxSuchProfile.SelectedIndex = cbxSuchProfile.Items.IndexOf(cbxSuchProfile.Text);
		}
		if (cbxSuchProfile.SelectedIndex == -1)
		{
			if (!string.IsNullOrEmpty(cbxSuchProfile.Text))
			{
				if (m_Presenter.suchProfileNameExists(cbxSuchProfile.Text))
				{
					MessageBox.Show("Dieser Profilname existiert bereits");
					return;
				}
				cbxSuchProfile.Items.Add(cbxSuchProfile.Text);
				// The handler is detached while the new item is selected, so no attempt is made to
				// load a profile that has not been stored yet.
				EventHandler value = cbxSuchProfile_SelectedIndexChanged;
				cbxSuchProfile.SelectedIndexChanged -= value;
				cbxSuchProfile.SelectedIndex = cbxSuchProfile.Items.IndexOf(cbxSuchProfile.Text);
				cbxSuchProfile.SelectedIndexChanged += value;
			}
			else
			{
				isSuchProfileSelected();
				return;
			}
		}
		try
		{
			SuchProfileContainer container = default(SuchProfileContainer);
			container.ProfileData = new MemoryStream();
			container.ProfileName = cbxSuchProfile.Text;
			((UltraGridBase)ultraGrid1).DisplayLayout.Save(container.ProfileData, PropertyCategories.All);
			m_Presenter.saveSuchProfile(ref container);
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	/// <summary>
	/// Asks the presenter to delete the selected profile. The finally block removes the item from
	/// the list and restores the configured columns even if deletion threw.
	/// </summary>
	private void btnSuchProfileDelete_Click(object sender, EventArgs e)
	{
		if (!isSuchProfileSelected())
		{
			return;
		}
		try
		{
			m_Presenter.deleteSuchProfile(cbxSuchProfile.Text);
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
		finally
		{
			cbxSuchProfile.Items.RemoveAt(cbxSuchProfile.SelectedIndex);
			cbxSuchProfile.SelectedIndex = -1;
			if (!string.IsNullOrEmpty(cbxSuchProfile.Text))
			{
				cbxSuchProfile.Text = "";
			}
			setKonfigGridColumns();
		}
	}

	/// <summary>
	/// A choice from the list relabels the save button as "save".
	/// </summary>
	private void cbxSuchProfile_SelectionChangeCommitted(object sender, EventArgs e)
	{
		btnSuchProfileSave.Text = Properties.Resources.SuchProfileStatusSpeichern;
	}

	/// <summary>
	/// Text that matches an existing item labels the button "save" and any other text "add".
	/// Clearing the text restores the configured columns.
	/// </summary>
	private void cbxSuchProfile_TextChanged(object sender, EventArgs e)
	{
		if (cbxSuchProfile.Items.IndexOf(cbxSuchProfile.Text) != -1)
		{
			btnSuchProfileSave.Text = Properties.Resources.SuchProfileStatusSpeichern;
			return;
		}
		btnSuchProfileSave.Text = Properties.Resources.SuchProfileStatusHinzufügen;
		if (string.IsNullOrEmpty(cbxSuchProfile.Text))
		{
			setKonfigGridColumns();
		}
	}

	/// <summary>
	/// Loops until the given number of milliseconds has passed since the call, without calling out
	/// to anything.
	/// </summary>
	private void Wait(int milliSeconds)
	{
		DateTime now = DateTime.Now;
		do
		{
		}
		while (now.AddMilliseconds(milliSeconds) > DateTime.Now);
	}

	/// <summary>
	/// Writes m_KeyPressBuffer into the active editor and clears it. A fully selected text is
	/// replaced, a partial selection is replaced in place, and with no selection the buffer is
	/// inserted at the caret or appended. The caret ends up after the inserted text.
	/// </summary>
	private void timerKeyPressBuffer_Tick(object sender, EventArgs e)
	{
		if (isRunningTimerKeyPressBuffer)
		{
			return;
		}
		try
		{
			isRunningTimerKeyPressBuffer = true;
			timerKeyPressBuffer.Stop();
			if (!string.IsNullOrEmpty(m_KeyPressBuffer))
			{
				EmbeddableEditorBase embeddableEditorBase = ultraGrid1.ActiveCell.EditorResolved;
				int selectionStart = 0;
				// Example: text "abcd" with selection start 1 and length 2, and buffer "xy", gives
				// "a" + "xy" + "d" = "axyd" with the caret at 3.
				if (embeddableEditorBase.SelectionLength > 0)
				{
					if (embeddableEditorBase.SelectionLength == embeddableEditorBase.TextLength)
					{
						embeddableEditorBase.Value = m_KeyPressBuffer;
						selectionStart = m_KeyPressBuffer.Length;
					}
					else if (embeddableEditorBase.SelectionStart > 0)
					{
						string text = embeddableEditorBase.Value.ToString();
						selectionStart = embeddableEditorBase.SelectionStart + m_KeyPressBuffer.Length;
						text = text.Substring(0, embeddableEditorBase.SelectionStart) + m_KeyPressBuffer + text.Substring(embeddableEditorBase.SelectionStart + embeddableEditorBase.SelectionLength);
						embeddableEditorBase.Value = text;
					}
					else if (embeddableEditorBase.SelectionStart == 0)
					{
						string text = embeddableEditorBase.Value.ToString();
						text = text.Substring(embeddableEditorBase.SelectionLength);
						embeddableEditorBase.Value = m_KeyPressBuffer + text;
						selectionStart = m_KeyPressBuffer.Length;
					}
					else
					{
						string text = embeddableEditorBase.Value.ToString() + m_KeyPressBuffer;
						embeddableEditorBase.Value = text;
						selectionStart = text.Length;
					}
				}
				else if (embeddableEditorBase.SelectionStart < embeddableEditorBase.TextLength)
				{
					string text = embeddableEditorBase.Value.ToString();
					text = text.Insert(embeddableEditorBase.SelectionStart, m_KeyPressBuffer);
					selectionStart = embeddableEditorBase.SelectionStart + m_KeyPressBuffer.Length;
					embeddableEditorBase.Value = text;
				}
				else
				{
					if (string.IsNullOrEmpty(embeddableEditorBase.Value.ToString()))
					{
						embeddableEditorBase.Value = m_KeyPressBuffer;
					}
					else
					{
						embeddableEditorBase.Value = embeddableEditorBase.Value.ToString() + m_KeyPressBuffer;
					}
					selectionStart = embeddableEditorBase.TextLength;
				}
				m_KeyPressBuffer = "";
				embeddableEditorBase.SelectionLength = 0;
				embeddableEditorBase.SelectionStart = selectionStart;
			}
		}
		finally
		{
			isRunningTimerKeyPressBuffer = false;
		}
	}

	/// <summary>
	/// When a filter cell with one condition is activated, its wildcard form is shown again.
	/// Contains "ab" shows as "*ab", and StartsWith "ab" shows as "ab*" when the last filter text
	/// ended with '*'. Errors are ignored.
	/// </summary>
	private void ultraGrid1_BeforeCellActivate(object sender, CancelableCellEventArgs e)
	{
		try
		{
			if (e.Cell.IsFilterRowCell && e.Cell.Band.ColumnFilters[e.Cell.Column.Key].FilterConditions.Count == 1)
			{
				string text = e.Cell.Value.ToString();
				if (text.Length > 0)
				{
					FilterCondition filterCondition = e.Cell.Band.ColumnFilters[e.Cell.Column.Key].FilterConditions[0];
					if (filterCondition.ComparisionOperator == FilterComparisionOperator.Contains)
					{
						e.Cell.Value = "*" + text;
					}
					else if (filterCondition.ComparisionOperator == FilterComparisionOperator.StartsWith && _LastWildCard == "*")
					{
						e.Cell.Value = text + _LastWildCard;
					}
				}
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Disposes the designer components, including the exporter, print document and timer, before
	/// the base form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the controls. The grid is read-only (no add, delete or update), filters through a
	/// filter row, sorts one column per header click and selects single rows. KeyPreview routes
	/// keys to the form first, and the profile list is sorted.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDataBrowser));
		this.pnlTop = new System.Windows.Forms.Panel();
		this.pnlBottom = new System.Windows.Forms.Panel();
		this.lblDisplayRecInfo = new System.Windows.Forms.Label();
		this.imageList1 = new System.Windows.Forms.ImageList(this.components);
		this.pnlRigth = new System.Windows.Forms.Panel();
		this.grpProfile = new System.Windows.Forms.GroupBox();
		this.cbxSuchProfile = new System.Windows.Forms.ComboBox();
		this.btnSuchProfileDelete = new System.Windows.Forms.Button();
		this.btnSuchProfileSave = new System.Windows.Forms.Button();
		this.grpExport = new System.Windows.Forms.GroupBox();
		this.btnPrint = new System.Windows.Forms.Button();
		this.btnExport = new System.Windows.Forms.Button();
		this.grpOptionen = new System.Windows.Forms.GroupBox();
		this.btnReset = new System.Windows.Forms.Button();
		this.btnLayout = new System.Windows.Forms.Button();
		this.pnlRightTop = new System.Windows.Forms.Panel();
		this.btnAbbrechen = new System.Windows.Forms.Button();
		this.btnOK = new System.Windows.Forms.Button();
		this.pnlMain = new System.Windows.Forms.Panel();
		this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
		this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
		this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
		this.timerKeyPressBuffer = new System.Windows.Forms.Timer(this.components);
		this.pnlBottom.SuspendLayout();
		this.pnlRigth.SuspendLayout();
		this.grpProfile.SuspendLayout();
		this.grpExport.SuspendLayout();
		this.grpOptionen.SuspendLayout();
		this.pnlRightTop.SuspendLayout();
		this.pnlMain.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
		base.SuspendLayout();
		resources.ApplyResources(this.pnlTop, "pnlTop");
		this.pnlTop.Name = "pnlTop";
		resources.ApplyResources(this.pnlBottom, "pnlBottom");
		this.pnlBottom.Controls.Add(this.lblDisplayRecInfo);
		this.pnlBottom.Name = "pnlBottom";
		resources.ApplyResources(this.lblDisplayRecInfo, "lblDisplayRecInfo");
		this.lblDisplayRecInfo.Name = "lblDisplayRecInfo";
		this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
		this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
		this.imageList1.Images.SetKeyName(0, "Player Next.ico");
		this.imageList1.Images.SetKeyName(1, "Player Play.ico");
		this.imageList1.Images.SetKeyName(2, "Player Previous.ico");
		this.imageList1.Images.SetKeyName(3, "Player Reverse.ico");
		resources.ApplyResources(this.pnlRigth, "pnlRigth");
		this.pnlRigth.Controls.Add(this.grpProfile);
		this.pnlRigth.Controls.Add(this.grpExport);
		this.pnlRigth.Controls.Add(this.grpOptionen);
		this.pnlRigth.Controls.Add(this.pnlRightTop);
		this.pnlRigth.Name = "pnlRigth";
		this.pnlRigth.TabStop = true;
		resources.ApplyResources(this.grpProfile, "grpProfile");
		this.grpProfile.Controls.Add(this.cbxSuchProfile);
		this.grpProfile.Controls.Add(this.btnSuchProfileDelete);
		this.grpProfile.Controls.Add(this.btnSuchProfileSave);
		this.grpProfile.Name = "grpProfile";
		this.grpProfile.TabStop = false;
		resources.ApplyResources(this.cbxSuchProfile, "cbxSuchProfile");
		this.cbxSuchProfile.FormattingEnabled = true;
		this.cbxSuchProfile.Items.AddRange(new object[3]
		{
			resources.GetString("cbxSuchProfile.Items"),
			resources.GetString("cbxSuchProfile.Items1"),
			resources.GetString("cbxSuchProfile.Items2")
		});
		this.cbxSuchProfile.Name = "cbxSuchProfile";
		this.cbxSuchProfile.Sorted = true;
		this.cbxSuchProfile.SelectedIndexChanged += new System.EventHandler(cbxSuchProfile_SelectedIndexChanged);
		this.cbxSuchProfile.SelectionChangeCommitted += new System.EventHandler(cbxSuchProfile_SelectionChangeCommitted);
		this.cbxSuchProfile.TextChanged += new System.EventHandler(cbxSuchProfile_TextChanged);
		resources.ApplyResources(this.btnSuchProfileDelete, "btnSuchProfileDelete");
		this.btnSuchProfileDelete.Name = "btnSuchProfileDelete";
		this.btnSuchProfileDelete.UseVisualStyleBackColor = true;
		this.btnSuchProfileDelete.Click += new System.EventHandler(btnSuchProfileDelete_Click);
		resources.ApplyResources(this.btnSuchProfileSave, "btnSuchProfileSave");
		this.btnSuchProfileSave.Name = "btnSuchProfileSave";
		this.btnSuchProfileSave.Click += new System.EventHandler(btnSuchProfileSave_Click);
		resources.ApplyResources(this.grpExport, "grpExport");
		this.grpExport.Controls.Add(this.btnPrint);
		this.grpExport.Controls.Add(this.btnExport);
		this.grpExport.Name = "grpExport";
		this.grpExport.TabStop = false;
		resources.ApplyResources(this.btnPrint, "btnPrint");
		this.btnPrint.Name = "btnPrint";
		this.btnPrint.UseVisualStyleBackColor = true;
		this.btnPrint.Click += new System.EventHandler(btnPrint_Click);
		resources.ApplyResources(this.btnExport, "btnExport");
		this.btnExport.Name = "btnExport";
		this.btnExport.UseVisualStyleBackColor = true;
		this.btnExport.Click += new System.EventHandler(btnExport_Click);
		resources.ApplyResources(this.grpOptionen, "grpOptionen");
		this.grpOptionen.Controls.Add(this.btnReset);
		this.grpOptionen.Controls.Add(this.btnLayout);
		this.grpOptionen.Name = "grpOptionen";
		this.grpOptionen.TabStop = false;
		resources.ApplyResources(this.btnReset, "btnReset");
		this.btnReset.Name = "btnReset";
		this.btnReset.UseVisualStyleBackColor = true;
		this.btnReset.Click += new System.EventHandler(btnReset_Click);
		resources.ApplyResources(this.btnLayout, "btnLayout");
		this.btnLayout.Name = "btnLayout";
		this.btnLayout.UseVisualStyleBackColor = true;
		this.btnLayout.Click += new System.EventHandler(btnLayout_Click);
		resources.ApplyResources(this.pnlRightTop, "pnlRightTop");
		this.pnlRightTop.Controls.Add(this.btnAbbrechen);
		this.pnlRightTop.Controls.Add(this.btnOK);
		this.pnlRightTop.Name = "pnlRightTop";
		resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
		this.btnAbbrechen.Name = "btnAbbrechen";
		this.btnAbbrechen.UseVisualStyleBackColor = true;
		this.btnAbbrechen.Click += new System.EventHandler(btnAbbrechen_Click);
		resources.ApplyResources(this.btnOK, "btnOK");
		this.btnOK.Name = "btnOK";
		this.btnOK.UseVisualStyleBackColor = true;
		this.btnOK.Click += new System.EventHandler(btnOK_Click);
		resources.ApplyResources(this.pnlMain, "pnlMain");
		this.pnlMain.Controls.Add(this.ultraGrid1);
		this.pnlMain.Controls.Add(this.pnlBottom);
		this.pnlMain.Name = "pnlMain";
		this.pnlMain.TabStop = true;
		resources.ApplyResources(this.ultraGrid1, "ultraGrid1");
		this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
		this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
		this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
		this.ultraGrid1.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Cell;
		this.ultraGrid1.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
		this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
		this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
		this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
		this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
		this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
		this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
		this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
		this.ultraGrid1.Name = "ultraGrid1";
		this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ultraGrid1_InitializeLayout);
		this.ultraGrid1.AfterRowRegionSize += new Infragistics.Win.UltraWinGrid.RowScrollRegionEventHandler(ultraGrid1_AfterRowRegionSize);
		this.ultraGrid1.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(ultraGrid1_BeforeCellActivate);
		this.ultraGrid1.BeforeCellListDropDown += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(ultraGrid1_BeforeCellListDropDown);
		this.ultraGrid1.BeforeRowRegionScroll += new Infragistics.Win.UltraWinGrid.BeforeRowRegionScrollEventHandler(ultraGrid1_BeforeRowRegionScroll);
		this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(ultraGrid1_DoubleClickRow);
		this.ultraGrid1.BeforeSortChange += new Infragistics.Win.UltraWinGrid.BeforeSortChangeEventHandler(ultraGrid1_BeforeSortChange);
		this.ultraGrid1.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(ultraGrid1_AfterSortChange);
		this.ultraGrid1.BeforeRowFilterChanged += new Infragistics.Win.UltraWinGrid.BeforeRowFilterChangedEventHandler(ultraGrid1_BeforeRowFilterChanged);
		this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(ultraGrid1_AfterRowFilterChanged);
		this.ultraGrid1.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(ultraGrid1_BeforeRowFilterDropDown);
		this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(ultraGrid1_KeyDown);
		this.ultraGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ultraGrid1_KeyPress);
		this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
		this.ultraGridPrintDocument1.SettingsKey = "";
		this.timerKeyPressBuffer.Tick += new System.EventHandler(timerKeyPressBuffer_Tick);
		resources.ApplyResources(this, "$this");
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		base.Controls.Add(this.pnlMain);
		base.Controls.Add(this.pnlRigth);
		base.Controls.Add(this.pnlTop);
		base.KeyPreview = true;
		base.Name = "FrmDataBrowser";
		base.ShowInTaskbar = false;
		base.Load += new System.EventHandler(FrmDataBrowser_Load);
		base.HelpRequested += new System.Windows.Forms.HelpEventHandler(FrmDataBrowser_HelpRequested);
		base.KeyPress += new System.Windows.Forms.KeyPressEventHandler(FrmDataBrowser_KeyPress);
		this.pnlBottom.ResumeLayout(false);
		this.pnlBottom.PerformLayout();
		this.pnlRigth.ResumeLayout(false);
		this.grpProfile.ResumeLayout(false);
		this.grpExport.ResumeLayout(false);
		this.grpOptionen.ResumeLayout(false);
		this.pnlRightTop.ResumeLayout(false);
		this.pnlMain.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
		base.ResumeLayout(false);
	}
}
}
