/*
 * Tests the auto-update record store and the settings reader in a temp folder of their own. xUnit
 * builds a new instance for each test, so the constructor makes the folder and Dispose deletes it
 * with everything in it. Record tests go through RecordStore, which forwards to the serializer
 * base class. Settings tests call the static AUSettingsSerializer.Deserialize. Together they fix
 * the file names, the written format, and what comes back when the folder or file is missing or
 * the XML is broken.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AutoUpdateTool.DataAccess.Serializer.AutoUpdateSerializer;
using Xunit;
using Settings = AutoUpdateTool.DataAccess.Serializer.AUSettingsSerializer;

namespace AutoUpdateTool.DataAccess.Serializer.Tests
{
    public class SerializerTests : IDisposable
    {
        // The update tool reaches the record through a subclass.
        class RecordStore : AutoUpdateDBSerializer
        {
            /// <summary>
            /// Exposes the base class's Deserialize and Serialize under plain names; both return
            /// success and report the problem in err.
            /// </summary>
            public bool Load(string folder, out AutoUpdate data, out string err) { return Deserialize(folder, out data, out err); }
            public bool Save(string folder, AutoUpdate data, out string err) { return Serialize(folder, data, out err); }
        }

        /// <summary>
        /// The Guid in "N" form gives a name without dashes, so each test instance works in a
        /// folder no other instance uses.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "au" + Guid.NewGuid().ToString("N"));
        readonly RecordStore store = new RecordStore();

        public SerializerTests() { Directory.CreateDirectory(folder); }
        public void Dispose() { Directory.Delete(folder, true); }

        string DbFile { get { return Path.Combine(folder, "AutoUpdate.db"); } }

        [Fact]
        public void SavedRecordLoadsBack()
        {
            // Two products and one bundle give list lengths that would change if an element were
            // lost or doubled on the round trip.
            var record = new AutoUpdate
            {
                Client = new Client(),
                Products = new Products { Product = new List<Product> { new Product(), new Product() } },
                UpdateHistory = new UpdateHistory { UpdateBundle = new List<UpdateBundle> { new UpdateBundle() } }
            };
            string err;
            Assert.True(store.Save(folder, record, out err));
            string xml = File.ReadAllText(DbFile);
            // The saved XML declares no xsi namespace and indents by two spaces; Replace drops
            // carriage returns so the check holds with either line ending.
            Assert.DoesNotContain("xmlns:xsi", xml);
            Assert.Contains("\n  <Products>", xml.Replace("\r", ""));

            AutoUpdate loaded;
            Assert.True(store.Load(folder, out loaded, out err));
            Assert.Equal("", err);
            Assert.Equal(2, loaded.Products.Product.Count);
            Assert.Single(loaded.UpdateHistory.UpdateBundle);
        }

        [Fact]
        public void LoadedRecordSavesBackWhatItRead()
        {
            // Hand-written XML with attributes and a child element; loading it and saving again
            // must keep every one of them.
            File.WriteAllText(DbFile, "<AutoUpdate><Client Id=\"42\" /><Products><Product Name=\"Lohn\" Version=\"5.1\" /></Products>"
                + "<UpdateHistory><UpdateBundle Id=\"7\"><File>lohn.msi</File></UpdateBundle></UpdateHistory></AutoUpdate>");
            AutoUpdate data;
            string err;
            Assert.True(store.Load(folder, out data, out err));
            Assert.True(store.Save(folder, data, out err));

            string xml = File.ReadAllText(DbFile);
            Assert.Contains("<Client Id=\"42\" />", xml);
            Assert.Contains("<Product Name=\"Lohn\" Version=\"5.1\" />", xml);
            Assert.Contains("<UpdateBundle Id=\"7\">", xml);
            Assert.Contains("<File>lohn.msi</File>", xml);
        }

        [Fact]
        public void MissingFolderFailsBothWays()
        {
            string missing = Path.Combine(folder, "fehlt");
            AutoUpdate data;
            string err;
            Assert.False(store.Load(missing, out data, out err));
            // The message ends with the folder path that failed, and data still comes back filled
            // with empty lists rather than null.
            Assert.EndsWith(" Path: " + missing, err);
            Assert.NotNull(data.Products.Product);
            Assert.False(store.Save(missing, data, out err));
            Assert.False(Directory.Exists(missing));
        }

        [Fact]
        public void MissingRecordFileIsCreatedEmpty()
        {
            AutoUpdate data;
            string err;
            // A missing AutoUpdate.db is not an error: Load writes an empty record file and
            // returns an empty record, which the second Load reads back.
            Assert.True(store.Load(folder, out data, out err));
            Assert.True(File.Exists(DbFile));
            Assert.Empty(data.Products.Product);
            Assert.True(store.Load(folder, out data, out err));
            Assert.NotNull(data.Client);
        }

        [Fact]
        public void BadRecordXmlFailsAndLeavesTheEmptyRecord()
        {
            // Truncated XML makes Load fail, but data is still the empty record, so callers need
            // no null check.
            File.WriteAllText(DbFile, "<AutoUpdate><Products>");
            AutoUpdate data;
            string err;
            Assert.False(store.Load(folder, out data, out err));
            Assert.NotEmpty(err);
            Assert.Empty(data.UpdateHistory.UpdateBundle);
        }

        [Fact]
        public void SettingsFileIsRead()
        {
            // The settings file is AU-Settings.auc; Commands holds a single Command, and its
            // attributes arrive as strings, SilentMode included.
            File.WriteAllText(Path.Combine(folder, "AU-Settings.auc"),
                "<AutoUpdate xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><Commands>"
                + "<Command id=\"1\" Program=\"setup.exe\" Arguments=\"/q\" SilentMode=\"true\" SetActualVersion=\"2.1\"/>"
                + "</Commands></AutoUpdate>");
            Settings.AutoUpdate settings;
            string err;
            Assert.True(Settings.AUSettingsSerializer.Deserialize(folder, out settings, out err));
            var command = settings.Commands.Command;
            Assert.Equal("setup.exe", command.Program);
            Assert.Equal("/q", command.Arguments);
            Assert.Equal("true", command.SilentMode);
            Assert.Equal("2.1", command.SetActualVersion);
        }

        [Fact]
        public void MissingOrBadSettingsFileFails()
        {
            Settings.AutoUpdate settings;
            string err;
            // With no settings file Deserialize fails and, unlike the record store, does not
            // create the file.
            Assert.False(Settings.AUSettingsSerializer.Deserialize(folder, out settings, out err));
            Assert.NotEmpty(err);
            Assert.False(File.Exists(Path.Combine(folder, "AU-Settings.auc")));

            File.WriteAllText(Path.Combine(folder, "AU-Settings.auc"), "<AutoUpdate><Commands>");
            string err2;
            Assert.False(Settings.AUSettingsSerializer.Deserialize(folder, out settings, out err2));
            // Broken XML gives a different message than a missing file, and settings is still set.
            Assert.NotEqual(err, err2);
            Assert.NotNull(settings);
        }
    }
}
