/*
 * Keeps the KostenstelleZuSchema table in step with the cost center accounts of the current
 * client; the table maps each cost center key KS to an optional schema ID. CheckConsistency reads
 * the table through GetAll and collects the qualifying accounts from Sesam.Rewe. It then calls
 * Insert and Delete row by row to add keys that are missing from the table and remove keys that
 * are no longer present. Update sets or clears the schema of one key. Every command runs on the
 * shared connection from WelriFen.Common.WelriFen.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using WelriFen.Common;
using Interop.FibuSDK;
using Sesam.Rewe;

namespace WelriFen.DataModel
{
    public class KostenstelleZuSchema
    {        
        /// <summary>
        /// Fills the caller's table with every row and makes KS, the first column, the primary key,
        /// so callers can find rows by key.
        /// </summary>
        public static void GetAll(DataTable dt)
        {
            using (OleDbCommand cmd = new OleDbCommand("SELECT KS, SchemaID FROM KostenstelleZuSchema;", WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            dt.PrimaryKey = new DataColumn[1] { dt.Columns[0] };
        }

        /// <summary>
        /// Check if we have one entry in DB for each object in Kostenrechung, insert or delete rows as needed
        /// </summary>
        public static void CheckConsistency()
        {
            List<string> kostenstellen = new List<string>();
            List<string> kostenstellenRechnung = new List<string>();

            // first get all kostenstellen entries from database            
            DataTable dt = new DataTable();
            KostenstelleZuSchema.GetAll(dt);
            foreach (DataRow row in dt.Rows)
            {
                // The cast needs a non-NULL KS; a DBNull value cannot be cast to string.
                kostenstellen.Add((string)row["KS"]);
            }

            // search all "Kostenstellen"
            // iterate over all kostenstellen in konto plan 
            OMandant oMandant = SOKConnection.GetInstance().GetSOKMandant().MandantClassFibu;
            // The in-memory cache is switched on only for this scan and switched off again right
            // after it.
            oMandant.InMemoryCacheEnabled = true;
            Sesam.Rewe.Konto konto = new Sesam.Rewe.Konto(oMandant);
            short retcode = konto.m_Data.LesenRel(0); // root 
            while (retcode == 0)
            {
                // Only accounts with Typ 10, 6 or 8 are collected, each by its KontoNr.
                if (konto.m_Data.Typ == 10 ||
                    konto.m_Data.Typ == 6 ||
                    konto.m_Data.Typ == 8)
                {
                    kostenstellenRechnung.Add(konto.m_Data.KontoNr);
                }
                // LesenRel(3) steps to the next record, and the first nonzero return code ends the
                // scan.
                retcode = konto.m_Data.LesenRel(3); // jump to next root object                    
            }
            oMandant.InMemoryCacheEnabled = false;

            // update both lists. add entries to db or remove obsolete db entries
            if(kostenstellen.Count == 0)
            {
                // insert all kostenstellenRechnung entries to database
                foreach (string ks in kostenstellenRechnung)
                {
                    KostenstelleZuSchema.Insert(ks);
                }
                return;
            }
            
            if (kostenstellenRechnung.Count == 0)
            {                
                // delete all kostenstellen entries from database
                foreach (string ks in kostenstellen)
                {
                    KostenstelleZuSchema.Delete(ks);
                }
                return;
            }

            // Both lists are sorted and walked together, with i over the table keys and j over the
            // collected keys; equal keys move both indexes forward.
            kostenstellen.Sort();
            kostenstellenRechnung.Sort();
            int i = 0;
            int j = 0;
            while (i < kostenstellen.Count && j < kostenstellenRechnung.Count)
            {
                int incrementKS = 1;
                int incrementKostenstelleRechnung = 1;
                // On a mismatch, a collected key missing from the table is inserted into the
                // database and into the local list at position i. A table key that is no longer
                // collected is deleted from both, and then neither index moves, so the same
                // position is compared again. Example: table [A, C], collected [A, B]. A matches,
                // then B is inserted at position 1, B now matches, and the tail loop below deletes
                // C.
                if (kostenstellen[i] != kostenstellenRechnung[j])
                {
                    // move the data to correct position, otherwise delete and insert
                    if (!kostenstellen.Contains(kostenstellenRechnung[j]))
                    {
                        KostenstelleZuSchema.Insert(kostenstellenRechnung[j]);
                        kostenstellen.Insert(i, kostenstellenRechnung[j]);
                    }
                    if (!kostenstellenRechnung.Contains(kostenstellen[i]))
                    {
                        KostenstelleZuSchema.Delete(kostenstellen[i]);
                        kostenstellen.Remove(kostenstellen[i]);
                        incrementKostenstelleRechnung = 0;
                        incrementKS = 0;
                    }
                }
                i += incrementKS;
                j += incrementKostenstelleRechnung;
            }

            // Table keys left after the collected keys run out have no match and are deleted.
            while (i < kostenstellen.Count)
            {
                KostenstelleZuSchema.Delete(kostenstellen[i]);
                i++;
            }

            // Collected keys left over are inserted.
            while (j < kostenstellenRechnung.Count)
            {
                KostenstelleZuSchema.Insert(kostenstellenRechnung[j]);                
                j++;
            }
            
        }

        /// <summary>
        /// Removes the row for one key; a key that is not present affects no rows.
        /// </summary>
        public static void Delete(string KS)
        {
            using (OleDbCommand cmd = new OleDbCommand("DELETE FROM KostenstelleZuSchema WHERE KS = [_KS];", WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                cmd.Parameters.AddWithValue("_KS", KS);
                cmd.ExecuteNonQuery();
            }
        }

        public static void Insert(string KS)
        {
            // Only KS is written; SchemaID is left to whatever the table gives an omitted column
            // until Update sets it.
            using (OleDbCommand cmd = new OleDbCommand("INSERT INTO KostenstelleZuSchema (KS) Values([_KS]);", WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                cmd.Parameters.AddWithValue("_KS", KS);
                cmd.ExecuteNonQuery();
            }
        }

        public static void Update(string KS, int SchemaID)
        {
            using (OleDbCommand cmd = new OleDbCommand("UPDATE KostenstelleZuSchema SET SchemaID = [_SchemaID] WHERE KS = [_KS];", WelriFen.Common.WelriFen.getInstance().g_dbConnection))
            {
                // A SchemaID of 0 clears the assignment by writing DBNull; any other value is
                // stored as given.
                if (SchemaID == 0)
                {
                    cmd.Parameters.AddWithValue("_SchemaID", System.DBNull.Value);
                }
                else
                {
                    cmd.Parameters.AddWithValue("_SchemaID", SchemaID);
                }
                // OLE DB binds parameters by the order they are added, not by name, so _SchemaID
                // must come before _KS to match the statement.
                cmd.Parameters.AddWithValue("_KS", KS);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
