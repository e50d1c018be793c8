/*
 * Reads the updater settings from the program's own folder and prints their command, then works on
 * an update record in a folder. The record is loaded through the inherited Deserialize, one
 * product and one update bundle are appended with their data as loose XML attributes, and the
 * record is saved with Serialize and loaded again to print what came back. Main owns the settings
 * step and picks the folder. Run does the load, change, save and reload sequence and stops at the
 * first load or save whose bool result reports failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using AutoUpdateTool.DataAccess.Serializer.AUSettingsSerializer;
using SettingsSerializer = AutoUpdateTool.DataAccess.Serializer.AUSettingsSerializer.AUSettingsSerializer;
using Record = AutoUpdateTool.DataAccess.Serializer.AutoUpdateSerializer;

namespace AutoUpdateTool.DataAccess.Serializer.Example
{
    // The caller's part: reads the updater settings shipped beside the program, then keeps the update record
    // AutoUpdate.db in a folder (the first argument, else a new temporary one): loads it (a missing file is
    // created empty), adds a named product and an installed bundle, saves it and loads it back.
    class Program : Record.AutoUpdateDBSerializer
    {
        static void Main(string[] args)
        {
            // With true, ConsoleTraceListener writes to standard error, so any Trace output the
            // process produces shows on the console next to the normal prints.
            Trace.Listeners.Add(new ConsoleTraceListener(true));

            AutoUpdate settings;
            string err;
            // A failed settings read only skips this print; the record part below runs either way.
            if (SettingsSerializer.Deserialize(AppDomain.CurrentDomain.BaseDirectory, out settings, out err))
            {
                Command c = settings.Commands.Command;
                Console.WriteLine("Settings: {0} {1} \"{2}\" silent={3}", c.Program, c.Arguments, c.Description, c.SilentMode);
            }

            // The "N" format gives 32 hex digits without hyphens, so each run without an argument
            // gets a fresh, empty folder, and FullName makes the path absolute.
            string folder = args.Length > 0 ? args[0] : Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "AutoUpdate" + Guid.NewGuid().ToString("N"))).FullName;
            // Run is an instance method because Program derives from AutoUpdateDBSerializer, whose
            // Deserialize and Serialize it calls unqualified.
            new Program().Run(folder);
        }

        void Run(string folder)
        {
            Record.AutoUpdate record;
            string err;
            if (!Deserialize(folder, out record, out err))
                return;
            Console.WriteLine("Loaded {0}: {1} products, {2} bundles", Path.Combine(folder, "AutoUpdate.db"), record.Products.Product.Count, record.UpdateHistory.UpdateBundle.Count);

            XmlDocument doc = new XmlDocument();
            // One XmlDocument acts as the factory for every attribute; the attributes are created
            // by it but never appended to it.
            record.Products.Product.Add(new Record.Product { AnyAttr = new[] { Attribute(doc, "Name", "Lohn"), Attribute(doc, "Version", "5.1") } });
            record.UpdateHistory.UpdateBundle.Add(new Record.UpdateBundle { AnyAttr = new[] { Attribute(doc, "Name", "Lohn 5.1.1") } });
            if (!Serialize(folder, record, out err))
                return;
            // The reload's result is not checked, so the counts below show whatever Deserialize
            // left in record.
            Deserialize(folder, out record, out err);
            Console.WriteLine("Saved and read back: {0} products, {1} bundles", record.Products.Product.Count, record.UpdateHistory.UpdateBundle.Count);
            foreach (Record.Product p in record.Products.Product)
                Console.WriteLine("  Product {0}", Describe(p.AnyAttr));
            foreach (Record.UpdateBundle b in record.UpdateHistory.UpdateBundle)
                Console.WriteLine("  UpdateBundle {0}", Describe(b.AnyAttr));
        }

        static XmlAttribute Attribute(XmlDocument doc, string name, string value)
        {
            XmlAttribute attribute = doc.CreateAttribute(name);
            attribute.Value = value;
            return attribute;
        }

        static string Describe(XmlAttribute[] attributes)
        {
            // A null attribute array prints as an empty string; otherwise, for example,
            // Name="Lohn" Version="5.1".
            return string.Join(" ", (attributes ?? new XmlAttribute[0]).Select(a => a.Name + "=\"" + a.Value + "\""));
        }
    }
}
