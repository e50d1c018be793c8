using System;
using System.IO;
using TorroVel.Data.ParadoxDB;

namespace TorroVel.Example
{
    // The caller's part: opens the Paradox table Data/KUNDEN (a .DB with its .MB memo file, shipped beside the
    // program) and prints each row with its memo.
    static class Program
    {
        static void Main()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            using (var db = new ParadoxDBContext())
            {
                db.Open(new ParadoxConnection(folder), "KUNDEN");
                while (db.Read())
                {
                    Console.WriteLine("{0}: Name={1} Nr={2} Notiz={3}", db.CurrentRecordIX, db.GetString("Name"),
                        db.GetIntNullable("Nr")?.ToString() ?? "(leer)", db.GetStringFromBytes(db.GetBlobData("Notiz")));
                }
            }
        }
    }
}
