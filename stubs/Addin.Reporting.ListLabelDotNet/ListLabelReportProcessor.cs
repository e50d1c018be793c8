// Stand-in for ListLabelReportProcessor of the product's List & Label report wrapper. The combit List & Label
// renderer behind it can't be had here: this one raises the report's events in the order of a print job and writes
// what they define (variables per letter/group, fields per row) to a text file in the folder "Output" under Path
// (named after the project, e.g. MVorlage.txt); in mail mode each group goes to the PDF the report names and the
// SendMail event follows. Design mode writes the names the report defines beside the template (<template>.design.txt).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Addin.Reporting.ListLabelDotNet
{
    /// <summary>Output destination of a job. The letter modes that a report's data reads back name the same states:
    /// Normal = Output, AsSingleLetter = Preview, EMail = Mail.</summary>
    public enum PrintMode
    {
        Normal = 0,
        Output = Normal,
        AsSingleLetter = 1,
        Preview = AsSingleLetter,
        EMail = 2,
        Mail = EMail,
        Design = 3,
        Error = 4,
        PerOpenItem = 5
    }

    public class ListLabelReportProcessorEventArgs : EventArgs
    {
        public int Line { get; set; }
        public string Language { get; set; }
        public int RowCount { get; set; }
        public string ProjectName { get; set; }
        public bool GroupChangeCondition { get; set; }
        public bool PrintEnd { get; set; }
        public string CurrentPdfFilePath { get; set; }
    }

    public delegate void ListLabelReportProcessorEventHandler(ListLabelReportProcessorEventArgs eventArgs);

    public class ListLabelReportProcessor : IDisposable
    {
        public event ListLabelReportProcessorEventHandler Initialize;
        public event ListLabelReportProcessorEventHandler AskForProjectName;
        public event ListLabelReportProcessorEventHandler DefineVariables;
        public event ListLabelReportProcessorEventHandler DefineVariablesForDesignMode;
        public event ListLabelReportProcessorEventHandler DefineFields;
        public event ListLabelReportProcessorEventHandler DefineFieldsForDesignMode;
        public event ListLabelReportProcessorEventHandler AskForRowCount;
        public event ListLabelReportProcessorEventHandler GroupChange;
        public event ListLabelReportProcessorEventHandler GroupChangeCondition;
        public event ListLabelReportProcessorEventHandler LineChange;
        public event ListLabelReportProcessorEventHandler LineChangeDone;
        public event ListLabelReportProcessorEventHandler PrintDone;
        public event ListLabelReportProcessorEventHandler SendMail;
        public event ListLabelReportProcessorEventHandler AskForCurrentPdfFilePath;

        // name -> value, in the order first defined
        private readonly List<KeyValuePair<string, string>> variables = new List<KeyValuePair<string, string>>();
        private readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

        public PrintMode PrintMode { get; set; }
        public string Path { get; set; }
        public Control TopLevelControl { get; set; }
        public string PrintDialogDescription { get; set; }

        /// <summary>The file the last job wrote (stand-in only: the printer's output).</summary>
        public string LastOutputFile { get; private set; }

        public void AddVariableFromString(string name, string value) { Set(variables, name, value); }

        public void AddVariableFromDateTime(string name, DateTime value) { Set(variables, name, Format(value)); }

        public void AddVariablesFromDataRow(DataRow row) { AddVariablesFromDataRow(row, null); }

        public void AddVariablesFromDataRow(DataRow row, string prefix) { AddRow(variables, row, prefix); }

        public void AddFieldsFromDataRow(DataRow row) { AddFieldsFromDataRow(row, null); }

        public void AddFieldsFromDataRow(DataRow row, string prefix) { AddRow(fields, row, prefix); }

        public void AddFieldFromDateTime(string name, DateTime value) { Set(fields, name, Format(value)); }

        /// <summary>Runs the job: Initialize, AskForRowCount, then per row the group check (a group lasts while
        /// GroupChangeCondition answers true), GroupChange + AskForProjectName at a group's first row, LineChange,
        /// DefineFields, DefineVariables, LineChangeDone; a closed group is written (mail: to its PDF, then SendMail);
        /// PrintDone at the end.</summary>
        public void Process()
        {
            variables.Clear();
            ListLabelReportProcessorEventArgs args = Args(0);
            Raise(Initialize, args);
            Raise(AskForRowCount, args);
            int rowCount = args.RowCount;

            StringBuilder output = new StringBuilder();
            string outputProject = null;
            List<string> groupRows = null;
            string groupProject = null;
            for (int line = 0; line <= rowCount; line++)
            {
                bool sameGroup = false;
                if (groupRows != null)
                {
                    args = Args(line);
                    Raise(GroupChangeCondition, args);
                    sameGroup = args.GroupChangeCondition && line < rowCount;
                    if (!sameGroup)
                    {
                        string text = GroupText(groupProject, groupRows);
                        if (PrintMode == PrintMode.Mail)
                            MailGroup(text, line - 1);
                        else
                            output.Append(text);
                        groupRows = null;
                    }
                }
                if (line == rowCount)
                    break;
                if (!sameGroup)
                {
                    args = Args(line);
                    Raise(GroupChange, args);
                    Raise(AskForProjectName, args);
                    groupProject = args.ProjectName;
                    if (outputProject == null)
                        outputProject = groupProject;
                    groupRows = new List<string>();
                }
                fields.Clear();
                args = Args(line);
                Raise(LineChange, args);
                Raise(DefineFields, args);
                Raise(DefineVariables, args);
                groupRows.Add(Join(fields));
                Raise(LineChangeDone, args);
            }

            if (PrintMode != PrintMode.Mail && outputProject != null)
            {
                string folder = System.IO.Path.Combine(Path ?? string.Empty, "Output");
                Directory.CreateDirectory(folder);
                LastOutputFile = System.IO.Path.Combine(folder, System.IO.Path.GetFileNameWithoutExtension(outputProject) + ".txt");
                File.WriteAllText(LastOutputFile, (PrintDialogDescription ?? PrintMode.ToString()) + Environment.NewLine + output, new UTF8Encoding(false));
            }
            Raise(PrintDone, Args(rowCount));
        }

        /// <summary>Design mode: the designer can't run here, so the variables and fields the report defines for it
        /// are written beside the template as &lt;template&gt;.design.txt.</summary>
        public void EditReport(string fileName)
        {
            variables.Clear();
            fields.Clear();
            ListLabelReportProcessorEventArgs args = Args(0);
            Raise(DefineVariablesForDesignMode, args);
            Raise(DefineFieldsForDesignMode, args);
            LastOutputFile = fileName + ".design.txt";
            File.WriteAllText(LastOutputFile, GroupText(fileName, new List<string> { Join(fields) }), new UTF8Encoding(false));
        }

        public void Dispose()
        {
            variables.Clear();
            fields.Clear();
        }

        private void MailGroup(string text, int line)
        {
            ListLabelReportProcessorEventArgs args = Args(line);
            Raise(AskForCurrentPdfFilePath, args);
            SimplePdf.Write(args.CurrentPdfFilePath, text.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            LastOutputFile = args.CurrentPdfFilePath;
            Raise(SendMail, args);
        }

        private string GroupText(string project, List<string> rows)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("=== ").AppendLine(project);
            sb.AppendLine(Join(variables).Replace("\t", Environment.NewLine));
            sb.AppendLine("--- rows");
            foreach (string row in rows)
                sb.AppendLine(row);
            return sb.ToString();
        }

        private ListLabelReportProcessorEventArgs Args(int line)
        {
            return new ListLabelReportProcessorEventArgs { Line = line, Language = string.Empty };
        }

        private static void Raise(ListLabelReportProcessorEventHandler handler, ListLabelReportProcessorEventArgs args)
        {
            if (handler != null)
                handler(args);
        }

        private static void AddRow(List<KeyValuePair<string, string>> list, DataRow row, string prefix)
        {
            string p = prefix ?? row.Table.TableName;
            foreach (DataColumn c in row.Table.Columns)
            {
                object v = row.RowState == DataRowState.Deleted ? row[c, DataRowVersion.Original] : row[c];
                Set(list, p + "." + c.ColumnName, v is DateTime ? Format((DateTime)v) : Convert.ToString(v, CultureInfo.InvariantCulture));
            }
        }

        private static void Set(List<KeyValuePair<string, string>> list, string name, string value)
        {
            int i = list.FindIndex(kv => kv.Key == name);
            KeyValuePair<string, string> entry = new KeyValuePair<string, string>(name, value ?? string.Empty);
            if (i < 0)
                list.Add(entry);
            else
                list[i] = entry;
        }

        private static string Join(List<KeyValuePair<string, string>> list)
        {
            List<string> parts = list.ConvertAll(kv => kv.Key + "=" + kv.Value.Replace("\r", "").Replace("\n", "\\n"));
            return string.Join("\t", parts.ToArray());
        }

        private static string Format(DateTime value)
        {
            return value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Key state as the wrapper's Win32 helper reports it (negative = pressed).</summary>
    public static class Win32
    {
        public enum VK
        {
            SHIFT = 0x10,
            CONTROL = 0x11
        }

        public static short GetKeyState(int key)
        {
            Keys pressed = Control.ModifierKeys;
            bool down = (key == (int)VK.SHIFT && (pressed & Keys.Shift) != 0)
                        || (key == (int)VK.CONTROL && (pressed & Keys.Control) != 0);
            return down ? (short)-128 : (short)0;
        }
    }
}
