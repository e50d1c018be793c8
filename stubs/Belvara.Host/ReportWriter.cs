// Stand-in for the accounting host program's report writer: it drives an add-in's report generator
// (dialog, first/next row, one item code after the other) and collects each row's printed values.
using System;
using System.Collections.Generic;
using System.Globalization;
using Belvara.Components;

namespace Belvara.Host
{
    /// <summary>One field of the report layout: item code and its parameter.</summary>
    public class ReportItem
    {
        public int Code;
        public int ParmNo;
        public string ParmStr = string.Empty;
    }

    public class ReportWriter : IReportWriter
    {
        readonly List<string> row = new List<string>();

        public ReportWriter(IBelvaraModule module, string headerFile)
        {
            Module = module;
            HeaderFile = headerFile;
        }

        public IBelvaraModule Module { get; private set; }
        public string HeaderFile { get; private set; }
        public int ParmNo { get; private set; }
        public string ParmStr { get; private set; }

        /// <summary>Data tables the generator pointed to (table name → file).</summary>
        public Dictionary<string, string> TableLocations { get; } = new Dictionary<string, string>();

        public void SetTableLocation(string table, string location) { TableLocations[table] = location; }

        public void PutString(string value) { row.Add(value ?? string.Empty); }

        public void PutMoney(decimal value) { row.Add(value.ToString("N2", CultureInfo.CurrentCulture)); }

        public void PutDate(DateTime value) { row.Add(value.ToString("d", CultureInfo.CurrentCulture)); }

        /// <summary>
        /// Runs the generator: its dialog, then one row per data record with the layout's items.
        /// Gives the rows (one text per item), or null when the dialog was cancelled or failed.
        /// </summary>
        public List<string[]> Run(GeneratorBase generator, IList<ReportItem> items)
        {
            generator.GenInitialize(this);
            if (!generator.DoUserDialog())
                return null;
            var rows = new List<string[]>();
            generator.GenStartPage();
            if (generator.GenFirstData())
            {
                do
                    rows.Add(PrintRow(generator, items));
                while (generator.GenNextData());
            }
            generator.GenEndPage();
            try { generator.GenUninitialize(); }
            catch (ArgumentException) { } // the generator releases the COM writer it got; this one is managed
            return rows;
        }

        string[] PrintRow(GeneratorBase generator, IList<ReportItem> items)
        {
            var cells = new string[items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                row.Clear();
                ParmNo = items[i].ParmNo;
                ParmStr = items[i].ParmStr;
                generator.GenPrintItem(items[i].Code);
                cells[i] = string.Join(" ", row);
            }
            return cells;
        }
    }
}
