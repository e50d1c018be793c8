/*
 * Shows the serial numbers recorded for one customer in a read-only grid. When the form loads it
 * makes sure the serial table exists. The search button opens the customer search dialog, and a
 * returned customer goes through SetClient. SetClient stores the customer number, shows it with
 * the name, reads that customer's rows with ReadArticles and rebinds the grid with ShowArticles.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using TorroVel.Tools.UI;

namespace Kalkulation
{
	/// <summary>
	/// Serial numbers of a customer: the customer is picked with SNSearchClientDlg, the grid lists
	/// the articles with the serial numbers and documents recorded for him (table SeriennummerDB).
	/// </summary>
	public class SNDlg : Form
	{
		/// <summary>
		/// Number of the customer currently shown; it stays 0 until a customer has been picked.
		/// </summary>
		private int m_iClientNbr = 0;
		/// <summary>
		/// Rows bound to the grid; each customer change replaces the whole list with a fresh one
		/// from ReadArticles.
		/// </summary>
		private List<SNArticleRec> m_Articles = new List<SNArticleRec>();

		private Label m_CClientLabel;
		private TextBox m_CClient;
		private Button m_CClientSearch;
		private IGDataGrid m_CGrid_Articles;
		private Button m_CClose;

		public SNDlg()
		{
			InitializeComponent();
			this.Icon = Properties.Resources.Card_Holder_Edit;
		}

		private void SNDlg_Load(object sender, EventArgs e)
		{
			// Must run before any customer is read, because ReadArticles selects from this table.
			Tools.CreateSerialTableIfNotExist();
		}

		private void m_CClientSearch_Click(object sender, EventArgs e)
		{
			using (SNSearchClientDlg dlg = new SNSearchClientDlg())
			{
				dlg.ShowDialog(this);
				// The search dialog returns the customer number in Tag, and leaves it null on cancel.
				if (dlg.Tag == null)
					return;
				SetClient(Tools.ToInt32(dlg.Tag), dlg.ClientName);
			}
		}

		private void SetClient(int clientNbr, string clientName)
		{
			m_iClientNbr = clientNbr;
			m_CClient.Text = clientNbr.ToString() + " " + clientName;
			// The list is replaced before ShowArticles, so the grid never shows the previous
			// customer's rows under the new name.
			m_Articles = ReadArticles(clientNbr);
			ShowArticles();
		}

		private void ShowArticles()
		{
			// Clearing the source first makes the grid bind afresh to the new list and its rows.
			m_CGrid_Articles.DataSource = null;
			m_CGrid_Articles.DataSource = m_Articles;
		}

		private List<SNArticleRec> ReadArticles(int clientNbr)
		{
			List<SNArticleRec> list = new List<SNArticleRec>();
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					// The left joins keep serial numbers whose article or history header is
					// missing; those columns come back as DBNull, which ToString turns into empty
					// strings.
					cmd.CommandText = @"select s.ArtikelNr, a.BezeichnungD1, a.BezeichnungD2, a.BezeichnungD3, s.DokumentNr, h.DokTyp, s.NrSerie
						from SeriennummerDB s
						left join Artikel a on a.ArtikelNr = s.ArtikelNr
						left join HHEAD h on h.HistoryNr = s.HistNr
						where s.KundenNr = ?
						order by s.ArtikelNr, s.NrSerie";
					// OleDb binds the "?" placeholders by position, so only the order of added
					// parameters counts, not their names.
					cmd.Parameters.AddWithValue("@KundenNr", clientNbr);
					using (OleDbDataReader rd = cmd.ExecuteReader())
					{
						while (rd.Read())
						{
							SNArticleRec rec = new SNArticleRec();
							rec.ArticleNbr = rd["ArtikelNr"].ToString();
							rec.Description1 = rd["BezeichnungD1"].ToString();
							rec.Description2 = rd["BezeichnungD2"].ToString();
							rec.Description3 = rd["BezeichnungD3"].ToString();
							rec.DocuNbr = rd["DokumentNr"].ToString();
							rec.DocuType = rd["DokTyp"].ToString();
							rec.SerialNbr = rd["NrSerie"].ToString();
							list.Add(rec);
						}
					}
				}
			}
			return list;
		}

		private void m_CClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			this.m_CClientLabel = new Label();
			this.m_CClient = new TextBox();
			this.m_CClientSearch = new Button();
			this.m_CGrid_Articles = new IGDataGrid();
			this.m_CClose = new Button();
			((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Articles)).BeginInit();
			this.SuspendLayout();

			this.m_CClientLabel.Location = new Point(12, 15);
			this.m_CClientLabel.Size = new Size(60, 20);
			this.m_CClientLabel.Text = "Kunde";
			this.m_CClient.Location = new Point(78, 12);
			this.m_CClient.Size = new Size(400, 21);
			this.m_CClient.ReadOnly = true;
			this.m_CClient.Name = "m_CClient";
			this.m_CClientSearch.Location = new Point(484, 11);
			this.m_CClientSearch.Size = new Size(90, 23);
			this.m_CClientSearch.Text = "Suchen...";
			this.m_CClientSearch.Name = "m_CClientSearch";
			this.m_CClientSearch.Click += new EventHandler(this.m_CClientSearch_Click);
			this.m_CGrid_Articles.Location = new Point(12, 44);
			this.m_CGrid_Articles.Size = new Size(760, 380);
			this.m_CGrid_Articles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.m_CGrid_Articles.Name = "m_CGrid_Articles";
			this.m_CClose.Location = new Point(697, 432);
			this.m_CClose.Size = new Size(75, 23);
			this.m_CClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.m_CClose.Text = "Schliessen";
			this.m_CClose.Name = "m_CClose";
			this.m_CClose.Click += new EventHandler(this.m_CClose_Click);

			this.Controls.Add(this.m_CClientLabel);
			this.Controls.Add(this.m_CClient);
			this.Controls.Add(this.m_CClientSearch);
			this.Controls.Add(this.m_CGrid_Articles);
			this.Controls.Add(this.m_CClose);
			this.ClientSize = new Size(784, 464);
			this.Name = "SNDlg";
			this.Text = "Seriennummern";
			this.Load += new EventHandler(this.SNDlg_Load);
			((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Articles)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
