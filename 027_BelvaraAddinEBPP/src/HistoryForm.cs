/*
 * Lets the user search an invoice archive, view or signature-check one hit, export hits, and
 * reverse booked ones. The archive-taking constructor logs into the OMandant session and maps
 * localized filter captions to property names. SearchClick copies each filled search row onto a
 * DocuArchivParamItem through that map, sends it as XML to Find, and rebuilds the binding list
 * from the returned elements. Show, Check, Export and Undo act on the selected grid rows.
 * Containers opened for viewing are kept until the form closes, then disposed after the session
 * logs out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Belvara.Tools.DataBinding;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Interop.FibuSDK;
using System.Xml.Serialization;
using System.Xml;
using Belvara.EBPP.NORSAVAN;
using Belvara.Components;
using DocuArchiv;

namespace Belvara.Addin.EBPP
{
	public partial class HistoryForm : Form
	{
		/// <summary>
		/// Set only by the archive-taking constructor; used by Find, ExtractOnly, UpdatePfad and
		/// ExportForm.
		/// </summary>
		private IDocuArchiv archiv;
		/// <summary>
		/// Session logged in by the constructor, used by UndoRechnung to read and write records,
		/// and logged out in CloseForm.
		/// </summary>
		private OMandant sokMan;
		private Dictionary<string, string> filterProperties;
		/// <summary>
		/// Containers from ShowClick stay open while their viewer shows the files they provide;
		/// CloseForm disposes them.
		/// </summary>
		private List<IEBPPContainer> shownContainer;
		/// <summary>
		/// Pixels the form and search box grow or shrink per RowsAdded or RowsRemoved event.
		/// </summary>
		private readonly int rowHeight = 22;
		private BelvaraBindingList<DocuArchivItemWrapper> bindingList;

		public HistoryForm()
		{
			InitializeComponent();
			this.bindingList = new BelvaraBindingList<DocuArchivItemWrapper>();
			// Bound once here, so later Clear, Add and Remove on the list update the grid rows.
			this.bindingList.BindToView(this.ablageDataGrid);
		}

		/// <summary>
		/// Chains to the parameterless constructor so the grid binding exists before the session
		/// and filters are set up.
		/// </summary>
		public HistoryForm(IDocuArchiv archiv)
			: this()
		{
			this.archiv = archiv;
			this.sokMan = new OMandant();
			this.sokMan.Login(3, CmdEBPPTool.Mandate.MandatePath, CmdEBPPTool.Mandate.User.Password());

			this.shownContainer = new List<IEBPPContainer>();

			// Keys must be distinct: two captions with the same resource text would make Add
			// throw.
			this.filterProperties = new Dictionary<string, string>();
			this.filterProperties.Add(Properties.Resources.SearchBeleg, "BelegNummer");
			this.filterProperties.Add(Properties.Resources.SearchJahr, "Buchungsjahr");
			this.filterProperties.Add(Properties.Resources.SearchEnddate, "EndDatum");
			this.filterProperties.Add(Properties.Resources.SearchGF, "GfNummer");
			this.filterProperties.Add(Properties.Resources.SearchOP, "OpNummer");
			this.filterProperties.Add(Properties.Resources.SearchPKName, "PkName");
			this.filterProperties.Add(Properties.Resources.SearchPKNr, "PkNummer");
			this.filterProperties.Add(Properties.Resources.SearchRechNr, "Rechnungsnummer");
			this.filterProperties.Add(Properties.Resources.SearchStartdate, "StartDatum");
			this.filterProperties.Add(Properties.Resources.SearchRechDate, "Rechnungsdatum");

			// The combo offers exactly the map's keys, so any chosen value is one SearchClick can
			// look up.
			foreach (string item in this.filterProperties.Keys)
			{
				this.filterTypeColumn.Items.Add(item);
			}
		}

		/// <summary>
		/// A stored X of 0 or width of 0 counts as nothing saved, so the designer default stays;
		/// e.g. X 0 with Y 200 keeps the default location.
		/// </summary>
		private void LoadConfig()
		{
			Belvara.DAL.Btrieve.Config sub = CmdEBPPTool.Config.GetSubSection("FormLocations");
			int xLoc = sub.GetDWordValue("HistoryXPos");
			int yLoc = sub.GetDWordValue("HistoryYPos");
			int width = sub.GetDWordValue("HistoryWidth");
			int height = sub.GetDWordValue("HistoryHeight");

			if (xLoc != 0)
			{
				this.Location = new Point(xLoc, yLoc);
			}
			if (width != 0)
			{
				this.Size = new Size(width, height);
			}
		}

		/// <summary>
		/// Writes the four keys LoadConfig reads; runs on every close via CloseForm.
		/// </summary>
		private void SaveConfig()
		{
			Belvara.DAL.Btrieve.Config sub = CmdEBPPTool.Config.GetSubSection("FormLocations");
			sub.SetDWordValue("HistoryXPos", this.Location.X);
			sub.SetDWordValue("HistoryYPos", this.Location.Y);
			sub.SetDWordValue("HistoryWidth", this.Size.Width);
			sub.SetDWordValue("HistoryHeight", this.Size.Height);
		}

		/// <summary>
		/// Returns whether the caller may mark the entry cancelled. An already cancelled entry
		/// warns and returns false; SUCCESS reads the OP and the record, cancels it and writes it
		/// back, returning false if Lesen or Einfuegen gives non-zero; any other status returns
		/// true untouched. A status that is no EBPP_ProcessStatus name makes Enum.Parse throw out
		/// of this method.
		/// </summary>
		bool UndoRechnung(DocuArchivItemWrapper rechnung)
		{
			if (rechnung.WrappedItem.Verarbeitungsstatus == "CANCELED")
			{
				MessageBox.Show(string.Format(Properties.Resources.RechungBereitsStorniert, rechnung.WrappedItem.Rechnungsnummer),
						Properties.Resources.EBilling, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				
				return false;
			}
			else if ((EBPP_ProcessStatus)Enum.Parse(typeof(EBPP_ProcessStatus), rechnung.WrappedItem.Verarbeitungsstatus) == EBPP_ProcessStatus.SUCCESS)
			{
				OOpSet op = (OOpSet)this.sokMan.NeuOP();
				OBeleg beleg = (OBeleg)this.sokMan.NeuBeleg();


				op.Lesen(rechnung.OpNr);

				// Vorerfassen is set before Lesen because it depends on the OP just read.
				if (op.OpTyp == 2)
				{
					beleg.Vorerfassen = true;
				}

				if(beleg.Lesen(rechnung.BelegNr, sokMan) == 0)
				{
					beleg.Stornieren();
					if (beleg.Einfuegen(sokMan) != 0)
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Grows by one rowHeight per event, whatever e.RowCount is; SearchRowsRemoved undoes it.
		/// </summary>
		private void SearchRowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			this.Height += rowHeight;
			this.searchBox.Height += rowHeight;
		}

		private void SearchRowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			this.searchBox.Height -= rowHeight;
			this.Height -= rowHeight;
		}

		/// <summary>
		/// Enter runs the same search as the button.
		/// </summary>
		private void SearchDataGridKeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.SearchClick(sender, e);
			}
		}

		private void FormShown(object sender, EventArgs e)
		{
			this.LoadConfig();
		}

		/// <summary>
		/// Saves layout, closes owned viewers, collects and waits for finalizers, then logs out and
		/// disposes kept containers; each dispose error is swallowed so the rest still run.
		/// </summary>
		private void CloseForm(object sender, FormClosingEventArgs e)
		{
			SaveConfig();

			if (this.OwnedForms != null)
			{
				foreach (Form f in this.OwnedForms)
				{
					f.Close();
				}
			}

			GC.Collect();
			GC.WaitForPendingFinalizers();

			this.sokMan.Logout();

			foreach (var item in this.shownContainer)
			{
				try
				{
					item.Dispose();
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Rows without a chosen filter, such as the grid's empty new row, are skipped. E.g. a row
		/// with the SearchBeleg caption and value 42 sets paramItem.BelegNummer to 42 through
		/// reflection.
		/// </summary>
		private void SearchClick(object sender, EventArgs e)
		{
			XmlDocument returnDoc = new XmlDocument();
			var paramItem = new DocuArchivParamItem();
			Type paramType = paramItem.GetType();

			paramItem.Caller = "2";
			
			foreach (DataGridViewRow row in this.searchDataGrid.Rows)
			{
				if (row.Cells[0].Value != null)
				{
					// Indexer throws for a caption outside the map; the combo offers only mapped
					// ones.
					string propertyName = this.filterProperties[(string)row.Cells[0].Value];
					paramType.GetProperty(propertyName).SetValue(paramItem, row.Cells[1].Value, null);
				}
			}

			try
			{
				this.Cursor = Cursors.WaitCursor;
				XmlSerializer xml = new XmlSerializer(typeof(DocuArchivParamItem));
				StringWriter sw = new StringWriter();
				xml.Serialize(sw, paramItem);

				string retour = this.archiv.Find(sw.ToString());
				// Cleared only after Find returns, so a failing Find leaves the previous results
				// shown.
				this.bindingList.Clear();

				returnDoc.LoadXml(retour);
				xml = new XmlSerializer(typeof(DocuArchivReturnItem));
				// Each child is deserialized on its own, so a malformed element is skipped without
				// losing the others; a Find or LoadXml failure goes to the outer catch.
				foreach (XmlNode child in returnDoc.DocumentElement.ChildNodes)
				{
					try
					{
						StringReader itemSr = new StringReader(child.OuterXml);
						DocuArchivReturnItem returnItem = (DocuArchivReturnItem)xml.Deserialize(itemSr);
						this.bindingList.Add(new DocuArchivItemWrapper(returnItem));
					}
					catch (Exception)
					{
						// ignore
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show(Properties.Resources.ErrorAblageFind, Properties.Resources.EBilling, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Acts on the first selected row only. The extracted file is copied to a new temp file and
		/// opened there; the viewer becomes owned and the container kept so CloseForm closes and
		/// disposes both.
		/// </summary>
		private void ShowClick(object sender, EventArgs e)
		{
			if (this.ablageDataGrid.SelectedRows.Count > 0)
			{
				DocuArchivItemWrapper item = (DocuArchivItemWrapper)this.ablageDataGrid.SelectedRows[0].DataBoundItem;
				string path = this.archiv.ExtractOnly(item.WrappedItem.ID);

				string newPath = Path.GetTempFileName();
				File.Copy(path, newPath, true);

				// MessageFormat must name an EBPP_Format member, or Enum.Parse throws.
				IEBPPContainer container = EBPPFormatProvider.CreateContainer((EBPP_Format)Enum.Parse(typeof(EBPP_Format), item.WrappedItem.MessageFormat),
					newPath, true);


				ViewerForm viewer = new ViewerForm();
				viewer.PDF = container.Pdf;
				viewer.XML = container.Invoice;
				viewer.Log = container.Log;
				viewer.Show();
				this.AddOwnedForm(viewer);

				this.shownContainer.Add(container);
			}
		}

		/// <summary>
		/// Opens the extracted path directly, checks the signature and shows only the log modally;
		/// the container is disposed when the dialog closes, so it is not tracked.
		/// </summary>
		private void CheckClick(object sender, EventArgs e)
		{
			if (this.ablageDataGrid.SelectedRows.Count > 0)
			{
				this.Cursor = Cursors.WaitCursor;
				DocuArchivItemWrapper item = (DocuArchivItemWrapper)this.ablageDataGrid.SelectedRows[0].DataBoundItem;
				string path = this.archiv.ExtractOnly(item.WrappedItem.ID);

				IEBPPContainer container = EBPPFormatProvider.CreateContainer((EBPP_Format)Enum.Parse(typeof(EBPP_Format), item.WrappedItem.MessageFormat),
					path, true);
				container.CheckSignature();

				ViewerForm viewer = new ViewerForm();
				viewer.Log = container.Log;
				viewer.ShowDialog();
				container.Dispose();
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Gathers the raw items of every selected row; with none selected no ExportForm opens.
		/// </summary>
		private void ExportClick(object sender, EventArgs e)
		{
			List<DocuArchivReturnItem> selectedItems = new List<DocuArchivReturnItem>();
			foreach (var item in this.ablageDataGrid.SelectedRows)
			{
				var row = (DocuArchivItemWrapper)((DataGridViewRow)item).DataBoundItem;
				selectedItems.Add(row.WrappedItem);
			}

			if (selectedItems.Count > 0)
			{
				ExportForm export = new ExportForm(selectedItems, archiv);
				export.ShowDialog();
			}
		}

		/// <summary>
		/// Each selected row is reversed in turn; on success the archive entry is set to CANCELED,
		/// the row leaves the list and a message names the invoice.
		/// </summary>
		private void UndoClick(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			foreach (var selectedRow in this.ablageDataGrid.SelectedRows)
			{
				var rechnung = ((DocuArchivItemWrapper)((DataGridViewRow)selectedRow).DataBoundItem);
				if (this.UndoRechnung(rechnung))
				{
					this.archiv.UpdatePfad(rechnung.WrappedItem.ID, 11, "CANCELED");
					this.bindingList.Remove(rechnung);
					MessageBox.Show(string.Format(Properties.Resources.UndoSuccess, rechnung.RechnungsNr), Properties.Resources.EBilling, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}

			this.Cursor = Cursors.Default;
		}

		private void CloseClick(object sender, EventArgs e)
		{
			this.Close();
		}
	}

	/// <summary>
	/// Adapts a DocuArchivReturnItem for the grid: each ColumnBinding property supplies a column
	/// with its width, alignment and format.
	/// </summary>
	class DocuArchivItemWrapper
	{
		private DocuArchivReturnItem wrappedItem;

		public DocuArchivItemWrapper(DocuArchivReturnItem item)
		{
			this.wrappedItem = item;
		}

		/// <summary>
		/// Text that is no integer shows as 0, e.g. "00123" gives 123 and "A1" gives 0; the same
		/// holds for BelegNr and GfNr.
		/// </summary>
		[ColumnBinding("SearchPKNr", MinimumWidth = 100, Alignment = DataGridViewContentAlignment.MiddleRight)]
		public int PkNr
		{
			get
			{
				int val = 0;
				int.TryParse(this.wrappedItem.PkNummer, out val);
				return val;
			}
		}

		[ColumnBinding("SearchPKName", MinimumWidth = 150)]
		public string PkName
		{
			get
			{
				return this.wrappedItem.PkName;
			}
		}

		[ColumnBinding("SearchOP", MinimumWidth = 100, Alignment = DataGridViewContentAlignment.MiddleRight)]
		public string OpNr
		{
			get
			{
				return this.wrappedItem.OpNummer;
			}
		}

		[ColumnBinding("SearchBeleg", MinimumWidth = 75, Alignment = DataGridViewContentAlignment.MiddleRight)]
		public int BelegNr
		{
			get
			{
				int val = 0;
				int.TryParse(this.wrappedItem.BelegNummer, out val);
				return val;
			}
		}

		[ColumnBinding("SearchGF", MinimumWidth = 75, Alignment = DataGridViewContentAlignment.MiddleRight)]
		public int GfNr
		{
			get
			{
				int val = 0;
				int.TryParse(this.wrappedItem.GfNummer, out val);
				return val;
			}
		}

		[ColumnBinding("SearchRechNr", MinimumWidth = 150, Alignment = DataGridViewContentAlignment.MiddleRight)]
		public string RechnungsNr
		{
			get
			{
				return this.wrappedItem.Rechnungsnummer;
			}
		}

		/// <summary>
		/// A failed parse yields DateTime.MinValue, not Now, since TryParse overwrites its out
		/// argument; Erstellt behaves the same.
		/// </summary>
		[ColumnBinding("SearchRechDate", MinimumWidth = 100, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "d")]
		public DateTime Valuta
		{
			get
			{
				DateTime val = DateTime.Now;
				DateTime.TryParse(this.wrappedItem.Rechnungsdatum, out val);
				return val;
			}
		}

		[ColumnBinding("Verarbeitung", MinimumWidth = 130, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "d")]
		public DateTime Erstellt
		{
			get
			{
				DateTime val = DateTime.Now;
				DateTime.TryParse(this.wrappedItem.ErstellungsDatum, out val);
				return val;
			}
		}

		/// <summary>
		/// Raw item used for archive calls by ID, status checks and export.
		/// </summary>
		public DocuArchivReturnItem WrappedItem
		{
			get
			{
				return this.wrappedItem;
			}
		}
	}
}
