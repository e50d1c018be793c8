// Stand-in for the accounting host's data layer Belvara.DAL: the host's per-user configuration
// store. Each top-level section is one XML file "<name>.xml" under the user's application data
// folder (Belvara/Config); sub-sections are nested elements.
using System;
using System.IO;
using System.Xml;

namespace Belvara.DAL.Btrieve
{
    public class Config
    {
        readonly XmlDocument doc;
        readonly XmlElement element;
        readonly string file;

        /// <summary>Opens (or starts) the configuration section of this name.</summary>
        public Config(string name)
        {
            file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Belvara", "Config", name + ".xml");
            doc = new XmlDocument();
            if (File.Exists(file))
                doc.Load(file);
            else
                doc.AppendChild(doc.CreateElement("Config"));
            element = doc.DocumentElement;
        }

        Config(Config root, XmlElement element)
        {
            doc = root.doc;
            file = root.file;
            this.element = element;
        }

        /// <summary>The sub-section of this name (created when missing).</summary>
        public Config GetSubSection(string name)
        {
            XmlElement sub = null;
            foreach (XmlNode n in element.ChildNodes)
                if (n is XmlElement e && e.Name == "Section" && e.GetAttribute("name") == name)
                    sub = e;
            if (sub == null)
            {
                sub = doc.CreateElement("Section");
                sub.SetAttribute("name", name);
                element.AppendChild(sub);
            }
            return new Config(this, sub);
        }

        /// <summary>Writes the whole section file.</summary>
        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            doc.Save(file);
        }

        /// <summary>A number value; 0 when never written.</summary>
        public int GetDWordValue(string name)
        {
            int v;
            return int.TryParse(GetStringValue(name), out v) ? v : 0;
        }

        public void SetDWordValue(string name, int value) { SetStringValue(name, value.ToString(System.Globalization.CultureInfo.InvariantCulture)); }

        /// <summary>A text value; empty when never written.</summary>
        public string GetStringValue(string name)
        {
            XmlElement v = Find(name);
            return v == null ? string.Empty : v.InnerText;
        }

        public void SetStringValue(string name, string value)
        {
            XmlElement v = Find(name);
            if (v == null)
            {
                v = doc.CreateElement("Value");
                v.SetAttribute("name", name);
                element.AppendChild(v);
            }
            v.InnerText = value ?? string.Empty;
        }

        XmlElement Find(string name)
        {
            foreach (XmlNode n in element.ChildNodes)
                if (n is XmlElement e && e.Name == "Value" && e.GetAttribute("name") == name)
                    return e;
            return null;
        }
    }
}
