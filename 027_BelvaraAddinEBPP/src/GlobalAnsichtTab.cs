/*
 * Shows EBPP messages in a grid and lets the user delete or reject the selected ones after a
 * rights check. Messages are wrapped in GlobalMessageWrapper and held in a binding list bound to
 * the grid, whose ColumnBinding attributes supply the columns. FillMessageList, AddMessage and
 * RemoveMessage change that list. Rows whose message cannot be processed get a red cell style,
 * reapplied after sorting. The MessageHandled event is raised after each deleted message, or each
 * rejection that succeeded, so that the host can update its other views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Belvara.EBPP.NORSAVAN;
using Belvara.Components;
using Belvara.Tools.DataBinding;

namespace Belvara.Addin.EBPP
{
	/// <summary>
	/// Ansicht der Online Rechnungsanzeige
	/// </summary>
	public class GlobalAnsichtTab : UserControl, IEBPPTabPage
	{
		IApplication belvaraApp;
		/// <summary>
		/// One shared style instance is assigned to every failing row, so changing it recolours all
		/// of them at once.
		/// </summary>
		private DataGridViewCellStyle errorStyle = new DataGridViewCellStyle();
		BelvaraBindingList<GlobalMessageWrapper> messageBinding;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnDel;
		private Belvara.Tools.DataBinding.BrowserGridView messageGrid;
		private System.Windows.Forms.Panel btnPanel;

        /// <summary>
        /// Wird aufgerufen, wenn eine Nachricht acknowledged, oder rejected wird
        /// </summary>
        public event MessageHandledDelegate MessageHandled;

		/// <summary>
		/// standard konstruktor
		/// </summary>
		public GlobalAnsichtTab()
		{
			InitializeComponent();

			// Created after InitializeComponent, because BindToView needs the grid to exist.
			messageBinding = new BelvaraBindingList<GlobalMessageWrapper>();
			messageBinding.BindToView(messageGrid);
			errorStyle.BackColor = Color.Red;

		}

		/// <summary>
		/// Liefert die selektierte Nachricht
		/// </summary>
		public IEBPPMessage SelectedMessage
		{
            get
            {
                // Returns the wrapped message of SelectedRows[0], or null when nothing is
                // selected.
                if (messageGrid.SelectedRows.Count > 0)
                    return ((GlobalMessageWrapper)(messageGrid.SelectedRows[0].DataBoundItem)).WrappedMessage;
                else
                    return null;
            }
        }
		
		/// <summary>
		/// Liefert die selektierten Rechnungen
		/// </summary>
		public List<IEBPPMessage> SelectedMessages
		{
			// Builds a new list on each call, in the order of the grid's SelectedRows collection;
			// empty when nothing is selected.
			get
			{
				List<IEBPPMessage> result = new List<IEBPPMessage>();
				foreach (DataGridViewRow row in messageGrid.SelectedRows)
				{
					result.Add(((GlobalMessageWrapper)(row.DataBoundItem)).WrappedMessage);
				}
				return result;
			}
		}
		#region IEBPPTabPage Member

		/// <summary>
		/// Setzt die Applikationsvariable
		/// </summary>
		public IApplication Application
		{
			set { this.belvaraApp = value; }
		}

		#endregion

		#region EventHandler
		void DeleteClick(object sender, System.EventArgs e)
		{
			IBelvaraSecurity security = (IBelvaraSecurity)this.belvaraApp.Module;
			// HasRight returns 0 when the right is granted; any other value is an error code that
			// ShowSPIError displays.
			int err = security.HasRight("{964C05C4-1C39-4154-8253-4F247E00C4DA}");

			if (err == 0)
			{
				if (messageGrid.SelectedRows.Count > 0)
				{
					this.Cursor = Cursors.WaitCursor;
					// Each message is deleted and announced on its own, so listeners may react
					// (e.g. by calling RemoveMessage) before the next row is handled.
					foreach (DataGridViewRow row in messageGrid.SelectedRows)
					{
						IEBPPMessage msg = ((GlobalMessageWrapper)(row.DataBoundItem)).WrappedMessage;
						msg.Delete();
						if (MessageHandled != null)
							MessageHandled(this, msg);
					}
					this.Cursor = Cursors.Default;
				}
			}
			else
			{
				security.ShowSPIError(err); //Fehler der Rechteprüfung anzeigen
			}
		}

		/// <summary>
		/// Wired to btnCancel; asks once for a reason and applies it to every selected message.
		/// </summary>
		void RejectClick(object sender, EventArgs e)
		{
			IBelvaraSecurity security = (IBelvaraSecurity) this.belvaraApp.Module;
			int err = security.HasRight("{20FA47E7-0515-4982-B109-08304936E1B8}");

			if (err == 0)
			{
				//Grund für das Rejecten dieser Rechnung beim Benutzer abfragen
				if (messageGrid.SelectedRows.Count > 0)
				{
					RejectForm rejectForm = new RejectForm();

					if (rejectForm.ShowDialog() == DialogResult.OK)
					{
						foreach (DataGridViewRow row in messageGrid.SelectedRows)
						{
							IEBPPMessage msg = ((GlobalMessageWrapper)(row.DataBoundItem)).WrappedMessage;
							try
							{
								// MessageHandled fires only when Reject returns true; an
								// EBPPException is shown and the loop continues with the next
								// message.
								if (msg.Reject(rejectForm.Reason, this.belvaraApp) && MessageHandled != null)
									MessageHandled(this, msg);
							}
							catch (EBPPException ex)
							{
								MessageBox.Show(ex.Message, Properties.Resources.EBilling,
									MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
					}
				}
			}
			else
			{
				security.ShowSPIError(err); //Fehler der Rechteprüfung anzeigen
			}
		}

		/// <summary>
		/// Hintergrundfarben der einzelnen Rows neu setzen
		/// </summary>
		void RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			//für alle neu hinzugekommenen Rows Farbe neu setzen
			for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
			{
				// Covers rows RowIndex through RowIndex+RowCount-1, e.g. RowIndex 5 and RowCount 3
				// restyle rows 5, 6 and 7; null restores the grid's default style.
				DataGridViewRow row = messageGrid.Rows[i];
				if (!((GlobalMessageWrapper)row.DataBoundItem).WrappedMessage.CanProccess)
					row.DefaultCellStyle = errorStyle;
				else
					row.DefaultCellStyle = null;
			}
		}

		void CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex is -1 for the column header, which carries no message.
			if (e.RowIndex != -1)
			{
				IEBPPMessage msg = ((GlobalMessageWrapper)(messageGrid.Rows[e.RowIndex].DataBoundItem)).WrappedMessage;
				if (!msg.CanProccess)
					MessageBox.Show(msg.ErrorMessage, Properties.Resources.EBilling,
						MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		/// <summary>
		/// Die Nachrichtenliste neu aufbauen
		/// </summary>
		public void FillMessageList(IEBPPMessage[] msgList)
		{
			// Cleared first, so a null array leaves the grid empty.
			this.messageBinding.Clear();

			if (msgList != null)
			{
				foreach (IEBPPMessage msg in msgList)
				{
					this.messageBinding.Add(new GlobalMessageWrapper(msg));
				}
			}
		}

		/// <summary>
		/// Neue Nachricht hinzufügen
		/// </summary>
		public void AddMessage(IEBPPMessage msg)
		{
			this.messageBinding.Add(new GlobalMessageWrapper(msg));
		}

		/// <summary>
		/// Bestimmte Nachricht löschen
		/// </summary>
		public void RemoveMessage(IEBPPMessage msg)
		{
			// A new wrapper is passed, so the matching entry is found through Equals, which
			// compares the wrapped message references.
			this.messageBinding.Remove(new GlobalMessageWrapper(msg));
		}

		/// <summary>
		/// Rows neu setzen
		/// </summary>
		public void UpdateRows()
		{
			// Reapplies the red or default style to every row from each message's CanProccess
			// state.
			foreach (DataGridViewRow row in messageGrid.Rows)
			{
				if (!((GlobalMessageWrapper)row.DataBoundItem).WrappedMessage.CanProccess)
					row.DefaultCellStyle = errorStyle;
				else
					row.DefaultCellStyle = null;
			}
		}

		/// <summary>
		/// Sorting rearranges the rows, so the styles are set again for the new order.
		/// </summary>
		void GridSorted(object sender, EventArgs e)
		{
			UpdateRows();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Wysiwyg Initialisierung
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalAnsichtTab));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.messageGrid = new Belvara.Tools.DataBinding.BrowserGridView();
			this.btnPanel = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnDel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.messageGrid)).BeginInit();
			this.btnPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.messageGrid);
			this.groupBox1.Controls.Add(this.btnPanel);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// messageGrid
			// 
			resources.ApplyResources(this.messageGrid, "messageGrid");
			this.messageGrid.AllowUserToAddRows = false;
			this.messageGrid.AllowUserToDeleteRows = false;
			this.messageGrid.AllowUserToResizeRows = false;
			this.messageGrid.BackgroundColor = System.Drawing.SystemColors.Window;
			this.messageGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.messageGrid.Name = "messageGrid";
			this.messageGrid.RowHeadersVisible = false;
			this.messageGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.messageGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellDoubleClick);
			this.messageGrid.Sorted += new System.EventHandler(this.GridSorted);
			// 
			// btnPanel
			// 
			resources.ApplyResources(this.btnPanel, "btnPanel");
			this.btnPanel.Controls.Add(this.btnCancel);
			this.btnPanel.Controls.Add(this.btnDel);
			this.btnPanel.Name = "btnPanel";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.RejectClick);
			// 
			// btnDel
			// 
			resources.ApplyResources(this.btnDel, "btnDel");
			this.btnDel.Name = "btnDel";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.DeleteClick);
			// 
			// GlobalAnsichtTab
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.groupBox1);
			this.Name = "GlobalAnsichtTab";
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.messageGrid)).EndInit();
			this.btnPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}

    /// <summary>
	/// Wrapper Klasse um IEBPPMessage für Databinding aufzubereiten
	/// </summary>
	public class GlobalMessageWrapper : IEquatable<GlobalMessageWrapper>
    {
        /// <summary>
        /// Read-only view of one message for data binding; each attributed property becomes a grid
        /// column with the given minimum width, alignment and format.
        /// </summary>
        private IEBPPMessage wrappedMsg;

        /// <summary>
        /// Wrapper Klasse um IEBPPMessage für Databinding aufzubereiten
        /// </summary>
        /// <param name="msg">IEBPPMessage</param>
        public GlobalMessageWrapper(IEBPPMessage msg)
        {
            wrappedMsg = msg;
        }

		/// <summary>
		/// RechnungsNummer
		/// </summary>
		[ColumnBinding("RechnungsNr", MinimumWidth = 110, Alignment = DataGridViewContentAlignment.MiddleRight)]
		public string RechnungsNr
		{
			get { return wrappedMsg.RechnungsNr; }
		}

		/// <summary>
		/// PK-Nummer
		/// </summary>
		[ColumnBinding("PKNr", MinimumWidth = 150, Alignment = DataGridViewContentAlignment.MiddleRight)]
		public int PkNr
		{
			get { return wrappedMsg.PkNummer; }
		}

		/// <summary>
		/// PK-Name
		/// </summary>
		[ColumnBinding("PKName", MinimumWidth = 150)]
		public string PkName
		{
			get { return wrappedMsg.PkName; }
		}

		/// <summary>
		/// Typ der Nachricht
		/// </summary>
		[ColumnBinding("MsgType", MinimumWidth = 110, Alignment = DataGridViewContentAlignment.MiddleCenter)]
		public string Type
		{
			get
			{
				// Values without a case fall back to the Invoice text.
				switch (wrappedMsg.Type)
				{
					case EBPP_MsgType.Invoice:
						return Properties.Resources.Invoice;
					case EBPP_MsgType.Storno:
						return Properties.Resources.Storno;
					case EBPP_MsgType.Rejection:
						return Properties.Resources.Rejection;
					case EBPP_MsgType.CreditAdvice:
						return Properties.Resources.CreditAdvice;
					default:
						return Properties.Resources.Invoice;
				}
			}
		}

		/// <summary>
		/// Rechnungsbetrag
		/// </summary>
		[ColumnBinding("Amount", MinimumWidth = 120, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2")]
		public decimal Betrag
		{
			// Shown with format "N2", i.e. two decimal places with group separators.
			get { return wrappedMsg.Betrag; }
		}

		/// <summary>
		/// Einggang
		/// </summary>
		[ColumnBinding("Eingang", MinimumWidth = 130, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "d")]
		public DateTime Eingang
		{
			// Shown with format "d", the short date pattern.
			get { return wrappedMsg.Eingang; }
		}

		/// <summary>
		/// Applikation
		/// </summary>
		[ColumnBinding("ApplicationStr", MinimumWidth = 100, Alignment = DataGridViewContentAlignment.MiddleCenter)]
		public string Applikation
		{
			get {
				// Returns the Rewe resource text for every application value; the switch has no
				// effect on the result.
				switch (wrappedMsg.Application)
				{
					case EBPP_Application.Rewe:
						break;
				}
				return Properties.Resources.Rewe; }
		}

		/// <summary>
		/// Die wrapped Nachricht
		/// </summary>
		public IEBPPMessage WrappedMessage
		{
			get { return this.wrappedMsg; }
		}

        #region IEquatable<GlobalMessageWrapper> Member

        /// <summary>
        /// Equals
        /// </summary>
        public bool Equals(GlobalMessageWrapper other)
        {
            // Equal when both wrappers hold the same message reference, no matter which wrapper
            // instance holds it.
            return (this.wrappedMsg == other.WrappedMessage);
        }

        #endregion
    }
}
