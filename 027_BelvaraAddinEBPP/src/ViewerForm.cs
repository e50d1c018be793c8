/*
 * Shows a PDF, an XML document and a log, each in its own ViewerTabPage; the write-only properties
 * add a tab only when the given path exists, so callers set whichever files they have.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Belvara.Addin.EBPP
{
	public partial class ViewerForm : Form
	{
		public ViewerForm()
		{
			InitializeComponent();
		}

		public string PDF
		{
			set
			{
				if(File.Exists(value))
				{
					this.AddPage(value, Properties.Resources.PDFView);
				}
			}
		}

		/// <summary>
		/// Parsed without a resolver; a DOCTYPE node is removed and the rest saved to a new temp
		/// file shown instead. Load errors are swallowed and the original path is shown.
		/// </summary>
		public string XML 
		{ 
			set
			{
				if ( File.Exists(value))
				{
					XmlReaderSettings settings = new XmlReaderSettings();
					settings.XmlResolver = null;
					settings.ValidationType = ValidationType.None;
					settings.DtdProcessing = DtdProcessing.Parse;
					XmlReader reader = XmlReader.Create(value, settings);

					XmlDocument doc = new XmlDocument();
					try
					{
						doc.Load(reader);

						foreach (XmlNode child in doc.ChildNodes)
						{
							if (child is XmlDocumentType)
							{
								doc.RemoveChild(child);
								value = Path.GetTempFileName();
								doc.Save(value);
								// Stops enumerating right after RemoveChild changed the
								// collection.
								break;
							}
						}
					}
					catch (Exception)
					{
					}

					this.AddPage(value, Properties.Resources.XMLView);
				}
			}
		}

		public string Log 
		{ 
			set
			{
				if(File.Exists(value))
				{
					this.AddPage(value, Properties.Resources.LogView);
				}
			}
		} 

		private void AddPage(string filename, string caption)
		{
			ViewerTabPage pdfPage = new ViewerTabPage();
			pdfPage.ViewDocument(filename);
			pdfPage.Text = caption;
			this.viewerTabControl.TabPages.Add(pdfPage);
		}

		private void CloseClick(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Disposes every page before clearing the tabs, then waits for finalizers and collects.
		/// </summary>
		private void ViewerFormClosed(object sender, FormClosedEventArgs e)
		{
			foreach (var page in this.viewerTabControl.TabPages)
			{
				((ViewerTabPage)page).Dispose();
			}

			this.viewerTabControl.TabPages.Clear();

			GC.WaitForPendingFinalizers();
			GC.Collect();
		}
	}
}
