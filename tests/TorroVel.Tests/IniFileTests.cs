/*
 * Tests IniFile on temporary files, each deleted in finally. Section and key lookups ignore case.
 * The typed getters parse the stored text or fall back to the given default. WriteObjectProperties
 * writes an object's fields as keys of a section.
 */
using System;
using System.IO;
using TorroVel.Tools;
using Xunit;

namespace TorroVel.Tests
{
    public class IniFileTests
    {
        public class Fenster
        {
            public int Breite = 640;
            public string Titel = "Kalkulation";
            public string Leer = null;
        }

        [Fact]
        public void WrittenValuesAndObjectFieldsReadBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "ini" + Guid.NewGuid().ToString("N") + ".ini");
            try
            {
                var ini = new IniFile(path);
                ini.WriteString("Allgemein", "Rabatt", "2.5");
                ini.WriteString("Allgemein", "Name", "alt");
                // This key differs from "Name" only in case, so it replaces that value rather than
                // adding a key. The lookup with a lowercase section then finds "neu".
                ini.WriteString("Allgemein", "name", "neu");
                ini.WriteObjectProperties("Fenster", new Fenster());

                Assert.Equal("neu", ini.GetString("allgemein", "Name"));
                // The stored text "2.5" parses to 2.5, so the default of 1 is not used.
                Assert.Equal(2.5m, ini.GetDecimal("Allgemein", "Rabatt", 1m));
                Assert.Equal(640, ini.GetInt("Fenster", "Breite", 0));
                Assert.Equal(new[] { "Breite", "Titel" }, ini.GetSection("Fenster"));   // a null field writes no key
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MissingOrUnreadableValuesGiveTheDefault()
        {
            string path = Path.Combine(Path.GetTempPath(), "ini" + Guid.NewGuid().ToString("N") + ".ini");
            try
            {
                File.WriteAllText(path, "[A]\nZahl=abc\n");
                var ini = new IniFile(path);
                Assert.Equal("vorgabe", ini.GetString("A", "Fehlt", "vorgabe"));
                // Section B does not exist, so the default 7 is returned.
                Assert.Equal(7, ini.GetInt("B", "Zahl", 7));
                // The key exists, but "abc" is not a number, so the default 1.5 comes back.
                Assert.Equal(1.5m, ini.GetDecimal("A", "Zahl", 1.5m));
                // A missing section gives an empty list, not null.
                Assert.Empty(ini.GetSection("B"));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
