using System;
using System.Windows.Forms;

namespace WinLohnBrowser
{
    /// <summary>
    /// Start of the browser: WinLohnBrowser.exe &lt;client dir&gt; &lt;user&gt; &lt;password&gt; [language D|F].
    /// The common directory comes from the client's options file; the main window opens only
    /// after the user's password is checked against the client's user file.
    /// </summary>
    static class Program
    {
        public static string m_MandantDir = "";
        public static string m_CommonDir = "";
        public static string m_Language = "D";

        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("WinLohnBrowser <client dir> <user> <password> [D|F]");
                return 1;
            }
            m_MandantDir = args[0];
            m_CommonDir = args[0];
            if (args.Length > 3)
                m_Language = args[3];

            Application.EnableVisualStyles();
            DataForm frm = new DataForm();
            frm.GetCommon();
            if (!frm.checkPassword(args[1], args[2]))
            {
                Console.WriteLine("Benutzer oder Passwort falsch");
                return 2;
            }
            Application.Run(new MainForm());
            return 0;
        }
    }
}
