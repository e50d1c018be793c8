/*
 * Finds the date of the latest archived reminder one level below a given reminder by filtering the
 * RemindersArchive table of the same MahnData set.
 */
using System;
using System.Linq;

namespace MahnToolEx.Model
{
    public class MahnlistenHelper
    {
        public static bool TryGetDatumLetzterMahnung(MahnData.RemindersRow mahnung, out DateTime? datumLetzterMahnung)
        {
            datumLetzterMahnung = null;
            // A reminder at Level 3 searches the archive for rows with Level 2.
            int level = mahnung.Level - 1;

            MahnData mahnData = mahnung.Table.DataSet as MahnData;

            MahnData.RemindersArchiveRow[] vorigeMahnungen;
            // Single quotes are doubled so the ID stays a valid string literal in the Select
            // filter.
            string expr = "ID='" + (mahnung.ID + "").Replace("'", "''") + "' AND ";
            expr += "Level = " + level;
            string sort = "ReminderDate asc";
            vorigeMahnungen = mahnData.RemindersArchive.Select(expr, sort) as MahnData.RemindersArchiveRow[];
            if (vorigeMahnungen != null)
                if (vorigeMahnungen.Length > 0)
                {
                    // The ascending sort puts the most recent row last, and only its date part is
                    // kept.
                    MahnData.RemindersArchiveRow letzteMahnung = vorigeMahnungen[vorigeMahnungen.Length - 1];
                    datumLetzterMahnung = letzteMahnung.ReminderDate.Date;
                }

            if (datumLetzterMahnung == null)
                return false;
            else
                return true;
        }
    }
}
