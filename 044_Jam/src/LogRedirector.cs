/*
 * Sends console output to a JamLogs.txt file next to the entry assembly and restores it
 * afterwards. StartRedirectLog saves the current Console.Out before opening the file, so
 * StopRedirectLog can put it back. If the file cannot be opened, it prints the error and leaves
 * the console unchanged. The fields are static, so all instances share one redirection.
 */
using System;
using System.IO;
using System.Reflection;

namespace Jam
{
    internal class LogRedirector
    {

        static StreamWriter newOut;
        static TextWriter oldOut ;
        static FileStream ostrm;
        public void StartRedirectLog()
        {

             oldOut = Console.Out;

            // Open log file for output
            try
            {
                ostrm = new FileStream(Path.Combine(Directory.GetParent(Assembly.GetEntryAssembly().Location).ToString(), "JamLogs.txt"),
                       FileMode.OpenOrCreate, FileAccess.Write);
                newOut = new StreamWriter(ostrm);
            }
            catch (Exception e)
            {
                Console.WriteLine("Cannot open JamLogs.txt for writing");
                Console.WriteLine(e.Message);
                return;
            }

            // Redirect standard output from the console to the file.
            Console.SetOut(newOut);


        }

        public void StopRedirectLog()
        {
            Console.SetOut(oldOut);
            newOut?.Close();
            ostrm?.Close();
        }
    }
}
