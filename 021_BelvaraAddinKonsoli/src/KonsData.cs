/*
 * Holds and persists the add-in's configuration: options, account lists (KtoList) and
 * consolidation sets (KonsSet). Read walks the XML elements and hands each known element to the
 * matching class's own Read. Save writes the same three kinds of elements under a root element in
 * that order.
 */
using System;
using System.IO;
using System.Collections;
using Sesam.Tools;

namespace Belvara.Addin.Konsoli
{
	/// <summary>
	/// Beinhaltet die Konfigurationsdaten des Konsolidator-Addins
	/// </summary>
	///
	public class KonsData
	{
		public bool Modified;
		public KonsOptions Options = new KonsOptions();
		public ArrayList Items = new ArrayList();
		public ArrayList KtoLists = new ArrayList();

		public KonsData()
		{
		}

		public bool Read(string sName)
		{
			XReader reader = new XReader(sName);

			try
			{
				while (reader.Read())
				{
					// The root element is stepped into rather than skipped, so its children are
					// visited. Unknown elements are skipped together with their content.
					if (reader.IsStartElement() && reader.Name != "root")
					{
						if (reader.Name == "options")
						{
							Options.Read(reader);
						}
						else if (reader.Name == "ktolist")
						{
							KtoList kl = new KtoList();
							kl.Read(reader);
							KtoLists.Add(kl);
						}
						else if (reader.Name == "set")
						{
							KonsSet set = new KonsSet();
							set.Read(reader);
							Items.Add(set);
						}
						else
						{
							reader.Skip();
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Meldung nur, wenn Datei existiert. Sonst ist das ein gültiger Zustand
				// und komt nur bei der erstmaligen Verwendung vor.
				FileInfo fi = new FileInfo(sName);
				// A read failure is reported only when the file exists. Read returns true in
				// either case, keeping whatever items were loaded before the failure.
				if (fi.Exists)
					Tool.ShowError(ex.Message);
			}
			reader.Close();
			return true;
		}

		public bool Save(string sName)
		{
			XWriter writer = new XWriter(sName, System.Text.Encoding.UTF8);
			writer.Formatting = System.Xml.Formatting.Indented;

			bool Res = false;
			try
			{
				writer.WriteStartDocument();
				writer.WriteStartElement("root");

				// Optionen schreiben
				Options.Save(writer);

				// Kontenlisten schreiben
				foreach (KtoList kl in this.KtoLists)
				{
					kl.Save(writer);
				}

				// Konsolidierungssätze schreiben
				foreach (KonsSet set in this.Items)
				{
					set.Save(writer);
				}
				writer.WriteEndElement();
				writer.WriteEndDocument();
				// Modified is cleared only after the whole document has been written without an
				// exception.
				this.Modified = false;
				Res = true;
			}
			catch (Exception ex)
			{
				Tool.ShowError(ex.Message);
			}
			// The writer is closed whether or not writing succeeded; the return value tells which.
			writer.Close();
			return Res;
		}
	}
}
