using System;
using FaktNT;
using ElnoLix.WaWiDataAccess;
using System.Runtime.InteropServices;

namespace ElnoLix.WaWiDataAccess
{
    [ComVisible(false)]
    public class LockHandler : AccessBase, ILockHandler
    {
        /// <summary>
        /// Each two-argument call overwrites this value. The one-argument overloads use whichever
        /// type was set last.
        /// </summary>
        private int m_LockingTable;

        public int Init(string mandant, int locking_table)
        {
            m_LockingTable = locking_table;

            return base.Init(mandant);
        }

        /// <summary>
        /// Ist das gewünschte Dokument im Broker bzw. DataBrowser "gelocked"?
        /// </summary>
        /// <param name="rec_id">Dokument Rec.ID</param>
        public bool IsLocked(int locking_table, int rec_id)
        {
            m_LockingTable = locking_table;
            return IsLocked(rec_id);
        }

        /// <summary>
        /// Ist das gewünschte Dokument im Broker bzw. DataBrowser "gelocked"?
        /// </summary>
        /// <param name="lock_rec_id">ID des Dokumentes</param>
        /// <returns></returns>
        public bool IsLocked(int lock_rec_id)
        {
            // Any error counts as not locked. When Open returns 0, the ID in column 0 is
            // converted, so a non-zero ID means locked.
            bool retVal = false;

            try
            {
                // Lock in der Tabelle "Locking" lesen...
                //
                this.SQL = "SELECT ID FROM Locking WHERE " +
                           "Locking.Typ = " + m_LockingTable.ToString() + " AND " +
                           "Locking.DokID = " + (lock_rec_id).ToString();

                if (Open() == 0)
                {
                    retVal = Convert.ToBoolean(this[0]);
                }
            }
            catch (Exception)
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Lock in den Datensatz setzen, damit nicht mehrere User eine Änderung durchziehen...
        /// Nur bei Edit, beim View nicht locken!
        /// </summary>
        /// <param name="rec_id">Dokument Rec.ID</param>
        /// <returns>false = fehlgeschlagen, true = erfolgreich</returns>
        public bool SetLock(int locking_table, int rec_id)
        {
            m_LockingTable = locking_table;
            return SetLock(rec_id);
        }

        /// <summary>
        /// Lock in den Datensatz setzen, damit nicht mehrere User eine Änderung durchziehen...
        /// Nur bei Edit, beim View nicht locken!
        /// </summary>
        /// <param name="rec_id">Dokument Rec.ID</param>
        /// <returns>false = fehlgeschlagen, true = erfolgreich</returns>
        public bool SetLock(int rec_id)
        { 
            // An existing row for this Typ and DokID counts as success only if it carries this application's GUID.
            bool retVal = false;

            if (!IsLocked(rec_id))
            {
                try
                {
                    this.SQL = "INSERT INTO Locking (GUID,DokID,Typ,Erstellt,Computer) " +
                              "VALUES (" + SetTextDelimiter(Common.ApplLockGUID()) + "," +
                                        (rec_id).ToString()                                 + "," +
                                        m_LockingTable.ToString()                           + "," +
                                        GetDatumString(System.DateTime.Now)                 + "," +
                                        SetTextDelimiter(Common.GetComputerName() + "\\" + Common.GetUserName()) + ")";
                    // Only an Execute result of 1 counts as a lock set.
                    if (Execute() == 1)
                    {
                        retVal = true;
                    }
                }
                catch (Exception)
                {
                    retVal = false;
                }
            }
            else
            {
                try
                {
                    this.SQL = "SELECT ID FROM Locking WHERE " +
                               "Locking.Typ = " + m_LockingTable.ToString() + " AND " +
                               "Locking.DokID = " + (rec_id).ToString() + " AND " +
                               "Locking.GUID = " + SetTextDelimiter(Common.ApplLockGUID());

                    if (Open() == 0)
                    {
                        retVal = Convert.ToBoolean(this[0]);
                    }
                }
                catch (Exception)
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Lock wieder aufheben...
        /// </summary>
        /// <param name="rec_id">Rec.ID des Dokumentes</param>
        public void FreeLock(int locking_table, int rec_id)
        {
            m_LockingTable = locking_table;
            FreeLock(rec_id);
        }

        /// <summary>
        /// Lock wieder aufheben...
        /// </summary>
        /// <param name="rec_id">Rec.ID des Dokumentes</param>
        public void FreeLock(int rec_id)
        {
            // Only rows carrying this application's GUID are deleted, so locks written by other
            // instances stay. Errors are swallowed, so releasing never throws.
            try
            {
                    this.SQL = "DELETE FROM Locking WHERE " +
                               "Locking.DokID = " + (rec_id).ToString() + " AND " +
                               "Locking.Typ = " + m_LockingTable.ToString() + " AND " +
                               "Locking.GUID = " + SetTextDelimiter(Common.ApplLockGUID());
                    Execute();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Computer und User des Locks lesen...
        /// </summary>
        /// <param name="rec_id">Rec.ID des Dokumentes</param>
        public string GetLockInfo(int locking_table, int rec_id)
        {
            m_LockingTable = locking_table;
            return GetLockInfo(rec_id);
        }

        /// <summary>
        /// Computer und User des Locks lesen...
        /// </summary>
        /// <param name="rec_id">Rec.ID des Dokumentes</param>
        public string GetLockInfo(int rec_id)
        {
            // Returns "" when no lock is read or any error occurs. No GUID filter applies here, so
            // the holder may be another instance.
            string retVal = "";

            try
            {
                // Lock in der Tabelle "Locking" lesen...
                //
                this.SQL = "SELECT ID, Computer FROM Locking WHERE " +
                           "Locking.DokID = " + (rec_id).ToString() + " AND " +
                           "Locking.Typ = " + m_LockingTable.ToString();

                if (Open() == 0)
                {
                    retVal = (this["Computer"]).ToString();
                };
            }
            catch (Exception)
            {
                retVal = "";
            }

            return retVal;
        }
    }
}
