using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Belvara.Components;
using Belvara.Host;
using FibuSDKStub;

namespace AddinHost
{
    // The host's part for one add-in: loads the add-in assembly, creates its CBelvaraAddin, connects it to the
    // host stand-in with the company folder open, prints what it registered, then on request executes one command
    // or drives one report generator and prints its rows, or makes a new company and runs the add-in's setup wizard on it.
    //   AddinHost <addin.dll> <company folder>
    //   AddinHost <addin.dll> <company folder> --exec <command name>
    //   AddinHost <addin.dll> <company folder> --report <generator> <layout file> <code[:parmNo[:parmText]]>...
    //   AddinHost <addin.dll> <new company folder> --new-company
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 2 || args.Length > 2 && args[2] == "--exec" && args.Length != 4 || args.Length > 2 && args[2] == "--report" && args.Length < 6)
            {
                Console.Error.WriteLine("usage: AddinHost <addin.dll> <company folder> [--exec <command> | --report <generator> <layout> <code[:parmNo[:parmText]]>... | --new-company]");
                return 2;
            }
            var app = new HostApplication();
            if (args.Length > 2 && args[2] == "--new-company")
                Directory.CreateDirectory(args[1]); // as the host's AdmTool.CallManNew: the new folder is an empty company
            if (app.OpenMandate(args[1]) != 0)
            {
                Console.Error.WriteLine("Company folder not found: " + args[1]);
                return 1;
            }

            Assembly asm = Assembly.LoadFrom(Path.GetFullPath(args[0]));
            Type type = asm.GetTypes().FirstOrDefault(t => t.Name == "CBelvaraAddin" && typeof(IBelvaraAddin).IsAssignableFrom(t));
            if (type == null)
            {
                Console.Error.WriteLine("No CBelvaraAddin in " + args[0]);
                return 1;
            }
            var addin = (IBelvaraAddin)Activator.CreateInstance(type);
            const int cookie = 1;
            addin.OnConnect(app, cookie);
            addin.OnMandateChanged(app.Module.Mandate);

            Console.WriteLine("Add-in {0} (load position {1}), company {2}", type.FullName, addin.GetLoadPosition(), app.Mandate.MandatePath);
            foreach (ToolbarEntry t in app.Toolbar)
                Console.WriteLine("Toolbar: {0}", t.Text);
            foreach (RegisteredCommand c in app.Commands)
                Console.WriteLine("Command: {0} [{1}] enabled={2} - {3}", c.Name, c.MenuArea, app.IsEnabled(c.Command), c.Command.Tip);

            int rc = 0;
            if (args.Length > 2 && args[2] == "--exec")
            {
                RegisteredCommand cmd = app.Commands.FirstOrDefault(c => c.Name == args[3]);
                if (cmd == null)
                {
                    Console.Error.WriteLine("No command " + args[3]);
                    rc = 1;
                }
                else
                    cmd.Command.Execute(app);
            }
            else if (args.Length > 2 && args[2] == "--report")
                rc = RunReport(app, addin, args[3], args[4], args.Skip(5));
            else if (args.Length > 2 && args[2] == "--new-company")
                rc = RunFacilityWizard(app, asm);

            addin.OnDisconnect();
            return rc;
        }

        static int RunReport(HostApplication app, IBelvaraAddin addin, string name, string layout, IEnumerable<string> fields)
        {
            object gen;
            if (!addin.HasGenerator(name, out gen) || !(gen is GeneratorBase))
            {
                Console.Error.WriteLine("No generator " + name);
                return 1;
            }
            var items = fields.Select(f => f.Split(new[] { ':' }, 3)).Select(p => new ReportItem
            {
                Code = ParseCode(p[0]),
                ParmNo = p.Length > 1 ? int.Parse(p[1]) : 0,
                ParmStr = p.Length > 2 ? p[2] : string.Empty,
            }).ToList();
            var writer = new ReportWriter(app.Module, layout);
            List<string[]> rows = writer.Run((GeneratorBase)gen, items);
            if (rows == null)
            {
                Console.WriteLine("Report cancelled.");
                return 1;
            }
            foreach (var t in writer.TableLocations)
                Console.WriteLine("Table {0}: {1}", t.Key, t.Value);
            Console.WriteLine(string.Join("\t", fields));
            foreach (string[] row in rows)
                Console.WriteLine(string.Join("\t", row));
            return 0;
        }

        /// <summary>The host's call for a new company: the add-in's IFacilityWizard, then the company as saved.</summary>
        static int RunFacilityWizard(HostApplication app, Assembly asm)
        {
            Type type = asm.GetTypes().FirstOrDefault(t => t.IsClass && typeof(IFacilityWizard).IsAssignableFrom(t));
            if (type == null)
            {
                Console.Error.WriteLine("No IFacilityWizard in " + asm.Location);
                return 1;
            }
            short result;
            ((IFacilityWizard)Activator.CreateInstance(type)).ShowDialog(app.Module, out result, true);
            Console.WriteLine("Wizard result: {0}", result);
            CompanyStore saved = CompanyStore.Open(app.Mandate.MandatePath);
            Console.WriteLine("Company: {0}, fiscal year {1:dd.MM.yyyy}-{2:dd.MM.yyyy}, currency {3}, {4} accounts",
                saved.Data.Name, saved.Data.DatumAnfang, saved.Data.DatumEnde, saved.Data.Landeswaehrung, saved.Accounts.Count);
            for (int key = 1701; key <= 1710; key++)
                Console.WriteLine("Setting {0}: {1}", key, saved.IniRead(0, key));
            foreach (IniEntry e in saved.Ini.Where(i => i.Sektion == 17).OrderBy(i => i.Key))
                Console.WriteLine("Number range {0}: {1}", e.Key, e.Wert);
            return result == 0 ? 1 : 0;
        }

        /// <summary>An item code in decimal or 0x hex.</summary>
        static int ParseCode(string s)
        {
            return s.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt32(s.Substring(2), 16) : int.Parse(s);
        }
    }
}
