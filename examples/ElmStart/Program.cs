/*
 * Main picks the job from the first argument and turns any exception into exit code 1 with its
 * message and its inner one; wrong usage gives 2. Read replaces the shared
 * ELMStart.Program.ELMMain with a new ELM for the chosen year, points its response path at the
 * declaration's folder and deserializes. It then prints the message header, the plausibility notes
 * and each institution's status, completion and result type. Qst deserializes the employee, builds
 * a filter for its month and cantons, and runs QstVisitor over an EmployeeCalculator with a
 * QstTotalizer collecting sums. It writes each returned tag as XML and prints the totals.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using cytarel.elm.data;
using ELMStart;
using ELMStart.DataProcessing;
using ELMStart.DataProcessing.Totals;
using ELMStart.DataProcessing.Totals.Base;
using ELMStart.Model.Messages;
using ELMStart.Model.Messages.Institutions;

namespace ElmStart.Example
{
    /// <summary>
    /// The payroll program's part of ELMStart's two jobs:
    ///   ElmStart.Example.exe read &lt;declaration.xml&gt; [year]  reads a saved declaration with the status and result files beside it;
    ///   ElmStart.Example.exe qst &lt;employee.xml&gt;            builds the tax-at-source tags of one employee and the totals per canton.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            try
            {
                // The default year is read from the current ELMMain before Read replaces it; a
                // year that is not a number makes int.Parse throw, which the catch turns into 1.
                // "read" accepts extra arguments, while "qst" needs exactly two.
                if (args.Length >= 2 && args[0] == "read") return Read(args[1], args.Length > 2 ? int.Parse(args[2]) : ELMStart.Program.ELMMain.Year);
                if (args.Length == 2 && args[0] == "qst") return Qst(args[1]);
                Console.Error.WriteLine("Usage: ElmStart.Example.exe read <declaration.xml> [year] | qst <employee.xml>");
                return 2;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message + (e.InnerException != null ? " " + e.InnerException.Message : ""));
                return 1;
            }
        }

        private static int Read(string file, int year)
        {
            ELMStart.Program.ELMMain = new ELM { Year = year };
            // GetFullPath comes first so that a bare file name still yields its folder;
            // GetDirectoryName of a bare name alone would be empty.
            ELMStart.Program.ELMMain.Transm.ResponseXmlPath = Path.GetDirectoryName(Path.GetFullPath(file));
            // MessageDeserializer writes its errors to exceptopn.log on the desktop (which always exists on Windows).
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "exceptopn.log");
            Directory.CreateDirectory(Path.GetDirectoryName(log));
            // The old log is deleted before deserializing, so a log found after a null result
            // comes from this run; File.Delete does nothing when the file is absent.
            File.Delete(log);

            IMessageInfos message = new MessageDeserializer(file).CreateFromFile();
            if (message == null)
            {
                // The log's first line is shown when it exists, else a generic message naming the
                // file and year.
                Console.Error.WriteLine(File.Exists(log) ? File.ReadLines(log).First() : $"{file}: no salary declaration of {year}.");
                return 1;
            }

            Console.WriteLine($"{message.GetType().Name} {message.RequestID} of {message.TransmissionDate:yyyy-MM-dd HH:mm}{(message.TestCase ? " (test case)" : "")}");
            Console.WriteLine($"Job key {message.JobKey ?? "-"}, job finished: {message.JobFinished}");
            MessageStatus.PlausibilityState plausibility = message.Status.Plausibility;
            // Null Warnings or Infos count as empty, and each note is appended as "; " plus its
            // description after the checked flag.
            Console.WriteLine(plausibility == null ? "Plausibility: no status file"
                : $"Plausibility checked: {plausibility.CheckingFinished}" + string.Concat((plausibility.Warnings ?? Enumerable.Empty<Brirelio.DSMessages.NotificationType1>())
                    .Concat(plausibility.Infos ?? Enumerable.Empty<Brirelio.DSMessages.NotificationType1>()).Select(n => "; " + n.Description)));
            foreach (Domain domain in message.Domains)
            {
                Console.WriteLine(domain.Name);
                foreach (Institution institution in domain.Institutions)
                {
                    JobStatus status = institution.Status;
                    CompletionInfo completion = institution.Completion;
                    // Result is looked up by name on the institution's runtime type and printed
                    // only as its type name, or "none" when null.
                    object result = institution.GetType().GetProperty("Result").GetValue(institution);
                    Console.WriteLine($"  {institution.Name} ({institution.InstitutionID}): "
                        + (status == null ? "no status" : status.Progress + " " + (status.Success?.Code ?? status.Error?.Code + " " + status.Error?.EndUserInformation))
                        + (completion == null ? "" : completion.CompletionNeeded ? $", completion at {completion.URL} until {completion.ExpiryDate:yyyy-MM-dd}, key {completion.AccessKey}" : $", result key {completion.AccessKey}")
                        + ", result: " + (result?.GetType().Name ?? "none"));
                }
            }
            return 0;
        }

        private static int Qst(string file)
        {
            Employee employee;
            using (var stream = File.OpenRead(file))
            {
                employee = (Employee)new XmlSerializer(typeof(Employee)).Deserialize(stream);
            }

            // The program's selection: the month and the cantons to declare.
            var filter = new ELM.FilterData { Qst_Month = DateTime.ParseExact(employee.Month, "yyyy-MM", CultureInfo.InvariantCulture) };
            foreach (Canton canton in employee.Cantons)
            {
                // Each canton sets the bool property named Qst_Kt_ plus its short code, for
                // example Qst_Kt_ZH; ?. silently skips codes that have no such property.
                typeof(ELM.FilterData).GetProperty("Qst_Kt_" + canton.Short)?.SetValue(filter, true);
            }

            var totalizer = new QstTotalizer();
            TaxAtSourceSalaryType[] tags = new QstVisitor(new EmployeeCalculator(employee), totalizer).Visit(filter);

            const string ns = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration";
            // The root name and namespace are supplied here, and the empty prefix below makes the
            // namespace the default, so tags print without a prefix.
            var serializer = new XmlSerializer(typeof(TaxAtSourceSalaryType), new XmlRootAttribute("TaxAtSourceSalary") { Namespace = ns });
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", ns);
            // Null tags print nothing. Each tag gets its own writer because an XmlWriter accepts
            // only one root element; its default settings do not close Console.Out when it is
            // disposed.
            foreach (TaxAtSourceSalaryType tag in tags ?? new TaxAtSourceSalaryType[0])
            {
                using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
                {
                    serializer.Serialize(writer, tag, namespaces);
                }
                Console.WriteLine();
            }

            Console.WriteLine($"Tax-at-source salaries: {totalizer.TaxAtSourceSalaryCounter}");
            PrintTotals("Month", totalizer.CurrentMonth);
            PrintTotals("Year", totalizer.Year);
            PrintTotals("Corrections", totalizer.Corrections);
            return 0;
        }

        private static void PrintTotals(string name, Dictionary<string, QstSalaryTotals> sums)
        {
            // One line per key in the given dictionary; an empty dictionary prints nothing.
            foreach (KeyValuePair<string, QstSalaryTotals> sum in sums)
            {
                Console.WriteLine($"{name} {sum.Key}: taxable earnings {sum.Value.TaxableEarnings}, tax at source {sum.Value.TaxAtSource}, commission {sum.Value.Commission}");
            }
        }
    }
}
