/*
 * Wraps AccessBase as the FaktNT record-level data object. Every cursor move and every close first
 * saves the current record, and field writes save at once unless auto-posting is switched off.
 * Record lock calls are passed on to its own LockHandler. Init also strips an optional
 * "BrowserInit" prefix from the mandant, and that prefix can turn off connection pooling.
 */
using FaktNT;
using System;
using System.Runtime.InteropServices;

namespace ElnoLix.WaWiDataAccess
{
    [ComVisible(false)]
    public class DataObj : AccessBase, FaktNT.IDataObj

    {
        /// <summary>
        /// When true, each PutField saves right away. SwitchAutoPostOff collects edits until
        /// SwitchAutoPostOn or a move saves them.
        /// </summary>
        protected bool        m_AutoPost         = true;
        private LockHandler   m_LockHandler      = new LockHandler();

        public override int Init(string mandant)
        {
            bool setPooling = false;
            // The prefix "BrowserInit" has 11 characters, so "BrowserInitM01" becomes the mandant
            // "M01" and asks for pooling to be turned off.
            if (mandant.StartsWith("BrowserInit"))
            {
                setPooling = true;
                mandant = mandant.Substring(11);
            }

            m_LockHandler.Init(mandant);
            
            var retVal = base.Init(mandant);
           
            // Pooling is added only when m_DbType is 0 and the connection string does not already
            // mention Pooling, so a value set by the caller wins.
            if (setPooling && (int)m_DbType == 0 && !m_ConnString.Contains("Pooling"))
            {
                // This adds ";" only if the trimmed string does not already end in one, e.g.
                // "Server=x;Database=y" becomes "Server=x;Database=y; Pooling=False".
                if (m_ConnString.Trim().LastIndexOf(";") != m_ConnString.Trim().Length-1)
                {
                    m_ConnString += ";";
                }
                m_ConnString += " Pooling=False";
            }
            return retVal;
        }

        public override int Close()
        {
            // Unsaved edits are written before the base connection is closed.
            SaveRecord();
            
            return base.Close();
        }

        public int GoFirst()
        {
            // Each move first saves the current record, so pending edits are not lost when the
            // cursor leaves it.
            SaveRecord();
            return First();
        }

        public int GoLast()
        {
            SaveRecord();
            return Last();
        }

        public int GoNext()
        {
            SaveRecord();
            return Next();
        }

        public int GoPrev()
        {
            SaveRecord();
            return Prev();
        }

        public int GetField(string name, ref object wert, ref int feldtyp)
        {
            int retVal = 0;
            try
            {
                // A null field value throws on ToString and, like an unknown name, lands in the
                // catch. Empty text is also returned as null with code 3.
                wert = this[name];
                if (string.IsNullOrEmpty(wert.ToString()))
                {
                    wert = null;
                    retVal = 3;
                }

                // The field type is always reported as 1, and is left unchanged when the read
                // fails.
                feldtyp = 1; 
            }
            catch (Exception) 
            {
                wert = null;
                retVal = 3;
            }

            return retVal;
        }

        public int PutField(string name, object wert)
        {
            int retVal = 0;
            try
            {
                this[name] = wert;
                // Any exception, whether from assigning or from saving, gives code 2.
                if (m_AutoPost)
                {
                    SaveRecord();
                }
            }
            catch (Exception)
            {
                retVal = 2;
            }
            return retVal;
        }

        public void SwitchAutoPostOff()
        {
            m_AutoPost = false;
       }

        public void SwitchAutoPostOn()
        {
            // Switching back on saves edits collected while auto-posting was off.
            m_AutoPost = true;
            SaveRecord();
        }
        
        public void BeginTrans()
        {
        }

        public void CommitTrans()
        {
        }

        public void RollbackTrans(bool force)
        {
        }
        
        public bool SmartClose
        {
            get
            {
                return true;
            }

            set
            {

            }
        }

        public void Free()
        {
        }

        public int FieldCount
        {
            get
            {
                return m_FieldCount;
            }
        }

        public string FieldName(int index)
        {
            // The index goes straight to the DataTable columns, so an index out of range throws.
            return m_DataTable.Columns[index].ColumnName;
        }

        //
        // Members of ILockHandler...
        // fwd to the explicit instance of LockHandler {m_LockHandler}.
        //
        public bool IsLocked(int locking_table, int rec_id)
        {
            // Each forwarded call passes the table number on, because the handler stores it and
            // uses it for the query.
            return m_LockHandler.IsLocked(locking_table, rec_id);
        }

        public bool SetLock(int locking_table, int rec_id)
        {
            return m_LockHandler.SetLock(locking_table, rec_id);
        }

        public void FreeLock(int locking_table, int rec_id)
        {
            m_LockHandler.FreeLock(locking_table, rec_id);
        }

        public string GetLockInfo(int locking_table, int rec_id)
        {
            return m_LockHandler.GetLockInfo(locking_table, rec_id);
        }
    }
}
