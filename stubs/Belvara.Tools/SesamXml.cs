// Stand-in for the accounting host's helper library under its older name Sesam.Tools: its XML reader and writer
// for configuration files (typed element/attribute writers, values encrypted for the current user).
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Sesam.Tools
{
    public class XReader : XmlTextReader
    {
        public XReader(string fileName) : base(fileName) { }

        /// <summary>Reads an element written by XWriter.WriteEncrypted and gives its plain text.</summary>
        public string ReadEncrypted()
        {
            string text = ReadElementString();
            if (text.Length == 0)
                return string.Empty;
            byte[] plain = ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(plain);
        }
    }

    public class XWriter : XmlTextWriter
    {
        public XWriter(string fileName, Encoding encoding) : base(fileName, encoding) { }

        public void WriteElem(string name, string value) { WriteElementString(name, value ?? string.Empty); }

        /// <summary>A number in the current culture (as read back with float.Parse / int.Parse).</summary>
        public void WriteElem(string name, float value) { WriteElementString(name, value.ToString(CultureInfo)); }

        /// <summary>A flag as 1 or 0.</summary>
        public void WriteElem(string name, bool value) { WriteElementString(name, value ? "1" : "0"); }

        public void WriteAttrib(string name, string value) { WriteAttributeString(name, value ?? string.Empty); }

        public void WriteAttrib(string name, float value) { WriteAttributeString(name, value.ToString(CultureInfo)); }

        public void WriteAttrib(string name, bool value) { WriteAttributeString(name, value ? "1" : "0"); }

        /// <summary>Writes the value encrypted for the current user (Base64).</summary>
        public void WriteEncrypted(string name, string value)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(value ?? string.Empty), null, DataProtectionScope.CurrentUser);
            WriteElementString(name, Convert.ToBase64String(data));
        }

        static System.Globalization.CultureInfo CultureInfo { get { return System.Globalization.CultureInfo.CurrentCulture; } }
    }
}
