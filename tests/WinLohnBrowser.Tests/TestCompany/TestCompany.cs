/*
 * Writes a small company to disk for the browser tests: Create makes a client folder and a common
 * folder and fills each file through Add. Rec<T> builds a record struct by reflection from
 * name/value pairs after giving every fixed-size array field its declared length. Add creates the
 * file with the marshalled record size, copies the record and an optional NUL-terminated ASCII
 * tail into one unmanaged buffer and appends it. Main runs Create on the folder named on the
 * command line, while the tests call Create directly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WinLohnBrowser.Tests
{
    /// <summary>
    /// Writes a small test company (a client folder and a common folder, a few records per file)
    /// through the record library's WL_* calls. Start: WinLohnBrowser.TestCompany.exe &lt;folder&gt;;
    /// then log in as "admin" with "geheim" on &lt;folder&gt;/Firma1.
    /// </summary>
    public static class TestCompany
    {
        [DllImport("CTreeISAM", CallingConvention = CallingConvention.Cdecl)]
        static extern int WL_CreateFile(string path, int reclen);

        static int Main(string[] args)
        {
            // Without a folder argument it prints the usage line and exits with 1.
            if (args.Length < 1)
            {
                Console.WriteLine("WinLohnBrowser.TestCompany <folder>");
                return 1;
            }
            Console.WriteLine("Client folder: " + Create(args[0]));
            return 0;
        }

        /// <summary>Creates the company under folder and returns the client folder.</summary>
        public static string Create(string folder)
        {
            string d = Path.GetFullPath(Path.Combine(folder, "Firma1"));
            // The common path is stored in the options record below, so it is made absolute first.
            string c = Path.GetFullPath(Path.Combine(folder, "Common"));
            Directory.CreateDirectory(d);
            Directory.CreateDirectory(c);

            // The options record with key 1 carries the common folder in res, which is where
            // GetCommon finds it when no common folder is set.
            Add(d, "pl_Opt01.dat", Rec<CTStruct.OPTIONENRECSTRU>("key", 1, "res", c));
            // The login test checks its user name and password against this user record.
            Add(d, "pl_wl001.dat", Rec<CTStruct.USERRECSTRU_1>("key", 1, "benutzerkuerzel", "ADMIN", "p_wort", "geheim", "name", "Administrator"));
            // Dates are integers with the day in the last two digits; the tests read the billing
            // day and the number of booked months back from them.
            Add(d, "pl_mandant.dat", Rec<CTStruct.MANDANTRECSTRU>("key", 1, "mandant_kuerzel", "MUSTER", "mandant_name", "Muster AG",
                "buchhaltungs_jahr", 2026, "abrechnungs_datum", 20261125, "valuta_datum", 20261125, "jahr_letztermonat_verbuch_am", 20261031));
            Add(d, "pl_F0000.dat", Rec<CTStruct.FIRMARECSTRU>("key", 1, "k_ort", 1, "k_konto1", 1, "k_namestrasse", 1));
            Add(d, "pl_F0003.dat", Rec<CTStruct.tagMINRECSTRU>("key", 1), "Muster AG, Bahnhofstrasse 1");
            Add(d, "pl_00000.dat", Rec<CTStruct.WL_RECSTRU>("key", 1, "pnr", "100", "name", "Meier", "vorname", "Anna", "l_funktion", 1, "l_verguet", 1));
            Add(d, "pl_00000.dat", Rec<CTStruct.WL_RECSTRU>("key", 2, "pnr", "101", "name", "Keller", "vorname", "Beat", "l_funktion", 3, "l_verguet", 2));
            Add(d, "pl_00000.dat", Rec<CTStruct.WL_RECSTRU>("key", 3, "pnr", "102", "name", "Huber", "vorname", "Carla"));
            // Two identical Buchhalter tails give the duplicate tests their pair in rows 0 and 1.
            Add(d, "pl_00006.dat", Rec<CTStruct.tagMINRECSTRU>("key", 1), "Buchhalter");
            Add(d, "pl_00006.dat", Rec<CTStruct.tagMINRECSTRU>("key", 2), "Buchhalter");
            Add(d, "pl_00006.dat", Rec<CTStruct.tagMINRECSTRU>("key", 3), "Teamleiter");
            // Employee 100 starts at its l_funktion 1: link 1 points at function 1 and on to link
            // 2, which points at function 3 and ends with next_key 0; employee 101 starts at link
            // 3, a single entry for function 3.
            Add(d, "pl_link0.dat", Rec<CTStruct.tagLINKEDLISTRECSTRU>("key", 1, "target_key", 1, "next_key", 2));
            Add(d, "pl_link0.dat", Rec<CTStruct.tagLINKEDLISTRECSTRU>("key", 2, "target_key", 3, "next_key", 0));
            Add(d, "pl_link0.dat", Rec<CTStruct.tagLINKEDLISTRECSTRU>("key", 3, "target_key", 3, "next_key", 0));
            // dWert is an array, which the name/value pairs of Rec cannot set element by element;
            // the array Rec sized is fetched from the boxed record and its first element set in
            // place.
            object salary = Rec<CTStruct.tagSALAERRECSTRU>("key", 1);
            ((double[])typeof(CTStruct.tagSALAERRECSTRU).GetField("dWert").GetValue(salary))[0] = 5500;
            Add(d, "pl_00014.dat", salary);
            Add(d, "pl_00019.dat", Rec<CTStruct.VERGUETRECSTRU>("key", 1, "k_clearing", 1, "art", 1));
            Add(d, "pl_00019.dat", Rec<CTStruct.VERGUETRECSTRU>("key", 2, "art", 4));
            Add(d, "pl_00036.dat", Rec<CTStruct.VERGUETDETAILSRECSTRU>("key", 1, "k_verguet", 1, "iban_nr", "CH9300762011623852957"));
            // A null record only creates the file, with record length 1 and no records in it.
            Add(d, "pl_00020.dat", null);
            Add(c, "pl_clear.dat", Rec<CTStruct.BANKENVERZRECSTRU>("key", 1, "clearingnr", "00762_1", "bankname", "Musterbank", "k_bankort", 1), "Bahnhofplatz 2");
            Add(c, "pl_PLZort.dat", Rec<CTStruct.PLZORTRECSTRU>("key", 1, "plz", "8000", "kt", "ZH", "land", "CH"), "Zuerich");
            return d;
        }

        /// <summary>A record of T with every embedded array at its declared size and the given fields set.</summary>
        static object Rec<T>(params object[] fields)
        {
            // The record stays boxed as object, so each FieldInfo.SetValue changes that one box;
            // on a struct variable it would change a copy.
            object o = Activator.CreateInstance(typeof(T));
            foreach (FieldInfo fi in typeof(T).GetFields())
            {
                MarshalAsAttribute ma = fi.GetCustomAttribute<MarshalAsAttribute>();
                // Fields marshalled as fixed arrays get an array of their declared SizeConst
                // length rather than null.
                if (fi.FieldType.IsArray && ma != null)
                    fi.SetValue(o, Array.CreateInstance(fi.FieldType.GetElementType(), ma.SizeConst));
            }
            // The arguments are read as name, value pairs, so ("key", 1) sets the field key to 1.
            for (int i = 0; i < fields.Length; i += 2)
            {
                FieldInfo fi = typeof(T).GetField((string)fields[i]);
                // ChangeType converts the boxed argument to the field's type, so an int literal
                // fits whatever numeric type the field has.
                fi.SetValue(o, Convert.ChangeType(fields[i + 1], fi.FieldType));
            }
            return o;
        }

        /// <summary>Appends rec to the file (made if missing); a text becomes the record's variable tail.</summary>
        static void Add(string dir, string file, object rec, string tail = null)
        {
            string path = Path.Combine(dir, file);
            if (rec == null)
            {
                WL_CreateFile(path, 1);
                return;
            }
            // Marshal.SizeOf gives the fixed record length, which the file is created with and
            // after which the tail starts.
            int len = Marshal.SizeOf(rec.GetType());
            WL_CreateFile(path, len);
            // The tail is ASCII with a terminating NUL and is copied directly after the fixed part
            // in the same buffer.
            byte[] t = tail == null ? new byte[0] : System.Text.Encoding.ASCII.GetBytes(tail + "\0");
            IntPtr p = Marshal.AllocCoTaskMem(len + t.Length);
            IntPtr h = ctree.WL_CreateHandle(path, true, 1);
            try
            {
                Marshal.StructureToPtr(rec, p, false);
                Marshal.Copy(t, 0, p + len, t.Length);
                // The record is first added, then rewritten with the fixed length plus the tail so
                // the variable part is stored as well.
                ctree.WL_AddRecord(h, p);
                if (t.Length > 0)
                    ctree.WL_ReWriteVRecord(h, p, len + t.Length);
            }
            finally
            {
                // The finally block releases the handle and frees the buffer even when a write
                // throws.
                ctree.WL_ReleaseHandle(h);
                Marshal.FreeCoTaskMem(p);
            }
        }
    }
}
