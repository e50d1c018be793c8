/*
 * Describes one consolidation set: a target mandate with its password, the closing accounts for
 * balance, booking and IC entries, a currency and the list of source mandates (KonsMan). Read
 * parses the attributes of a set element and then its child elements, delegating each mandate
 * element to KonsMan.Read. Save writes the same structure back.
 */
using System.Collections;
using System.Xml;
using Sesam.Tools;

namespace Belvara.Addin.Konsoli
{
	/// <summary>Konsolidierungssatz (1-n Mandanten in einen Zielmandanten)</summary>
	public class KonsSet
	{
        /// <summary>Name des Sets</summary>
        public string Name;

        /// <summary>Pfad des Zielmandanten</summary>
        public string ManPath;

		/// <summary>Zielkonto beim Saldo-Übertrag</summary>
		public string KtoIdE;

        /// <summary>Zielkonto bei der Buchung</summary>
		public string KtoIdB;

        /// <summary>Zielkonto bei der IC-Buchung</summary>
        public string KtoIdI;

        /// <summary>Währung</summary>
        public string CurId;

		/// <summary>Password des Zielmandanten</summary>
		public string PW = string.Empty;

		/// <summary>true=Satz aktiviert</summary>
		public bool Checked = true;

		/// <summary>Liste der Quellmandanten (<see cref="KonsMan"/><![CDATA[ * ]]>)</summary>
		public ArrayList Items = new ArrayList();

		public KonsSet()
		{
		}

		public void Read(XReader reader)
		{
			while (reader.MoveToNextAttribute())
			{
				if (reader.Name == "name")
				{
					Name = reader.Value;
				}
				if (reader.Name == "skip")
				{
					// A skip value of 0 keeps the set active and any other number deactivates it.
					// If the attribute is absent, Checked keeps its default of true.
					Checked = (int.Parse(reader.Value) == 0);
				}
			}
			// Consumes child elements until the set's end element. Each ReadElementString advances
			// past its element.
			while (reader.Read() && reader.MoveToContent() != System.Xml.XmlNodeType.EndElement)
			{
				if (reader.Name == "destman")
				{
					ManPath = reader.ReadElementString();
				}
				else if(reader.Name == "pw")
				{
					// The password is stored through the ReadEncrypted/WriteEncrypted pair. A
					// missing pw element leaves PW as string.Empty.
					PW = reader.ReadEncrypted();
				}
				else if (reader.Name == "ktoe")
				{
					KtoIdE = reader.ReadElementString();
				}
				else if (reader.Name == "ktob")
				{
					KtoIdB = reader.ReadElementString();
				}
				else if (reader.Name == "ktoi")
				{
					KtoIdI = reader.ReadElementString();
				}
				else if (reader.Name == "curid")
				{
					CurId = reader.ReadElementString();
				}
				else if (reader.Name == "mandate")
				{
					KonsMan konsMan = new KonsMan();
					konsMan.Read(reader);
					Items.Add(konsMan);
				}
				else
				{
					reader.Skip();
				}
			}
		}

		public void Save(XWriter writer)
		{
			writer.WriteStartElement("set");
			writer.WriteAttrib("name", Name);
			if (!Checked)
				writer.WriteAttrib("skip", true);

			writer.WriteElem("destman", ManPath);

			// An empty password is not written at all, which on reading yields string.Empty again.
			if (PW != string.Empty)
				writer.WriteEncrypted("pw",PW);

			writer.WriteElem("ktoe", KtoIdE);
			writer.WriteElem("ktob", KtoIdB);
			writer.WriteElem("ktoi", KtoIdI);
			writer.WriteElem("curid", CurId);

			foreach (KonsMan konsMan in this.Items)
			{
				konsMan.Save(writer);
			}

			writer.WriteEndElement();
		}
	}
}
