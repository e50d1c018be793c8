/*
 * Holds the lock state of one record in a synchronised table, which LockHandlerClass reads and
 * writes. Both constructors map the table type to a lock table number and an ID field name. Only
 * the DataObj constructor keeps the data object that GetLockRecIDFromRecordSet reads. The record
 * ID is kept as text in FLockRecID and converted on each read of LockRecID.
 */
using System;

namespace ElnoLix
{
    public class SLockData
    {
        private DataObj PDataObj;
        private DBTableTyp TableTyp;

        public bool Active;
        public int LockTableType;
        public string LockRecIDFieldName;
        public string FLockRecID;
        public LockStatus Status;
        public string FLockInfo;
        public string Message;

        public SLockData(DataObj _DataObj)
        {
            PDataObj = _DataObj;
            TableTyp = _DataObj.PDBTable;
            // LockRecID must be assigned before it is read, because Convert.ToInt32 throws
            // FormatException on empty text.
            FLockRecID = "";
            Status = LockStatus.undefiniert;


            switch (TableTyp)
            {
                case DBTableTyp.Adresse_sync:
                    LockTableType = 6;
                    LockRecIDFieldName = "ID";
                    break;
                case DBTableTyp.PKDebi_sync:
                    LockTableType = 7;
                    LockRecIDFieldName = "PKNr";
                    break;
                case DBTableTyp.PKKredi_sync:
                    LockTableType = 8;
                    LockRecIDFieldName = "PKNr";
                    break;
                // Any other table type gets lock table 8 and no field name, and its record ID
                // always resolves to 0.
                default:
                    LockTableType = 8;
                    LockRecIDFieldName = "";
                    break;
            }
        }

        /// <summary>
        /// PDataObj stays null here, so the default branch is the only one of
        /// GetLockRecIDFromRecordSet that can run without a data object.
        /// </summary>
        public SLockData(DBTableTyp _DBTableTyp)
        {
            TableTyp = _DBTableTyp;
            FLockRecID = "";
            Status = LockStatus.undefiniert;

            switch (TableTyp)
            {
                case DBTableTyp.Adresse_sync:
                    LockTableType = 6;
                    LockRecIDFieldName = "ID";
                    break;
                case DBTableTyp.PKDebi_sync:
                    LockTableType = 7;
                    LockRecIDFieldName = "PKNr";
                    break;
                case DBTableTyp.PKKredi_sync:
                    LockTableType = 8;
                    LockRecIDFieldName = "PKNr";
                    break;
                default:
                    LockTableType = 8;
                    LockRecIDFieldName = "";
                    break;
            }
        }

        public int LockRecID
        {
            get
            {
                // Setting 42 stores the text "42", which reads back here as 42.
                return Convert.ToInt32(FLockRecID);
            }
            set
            {
                FLockRecID = value.ToString();
            }
        }
        public  string Info
        {
            get
            {
                return FLockInfo;
            }
            set
            {
                FLockInfo = value;
            }
        }

        public int GetLockRecIDFromRecordSet()
        {
            switch (TableTyp)
            {
                case DBTableTyp.Adresse_sync:
                    try
                    {
                        // Numeric address IDs are used as they are, so the text "1234" gives 1234;
                        // any other text falls through to the hash below.
                        LockRecID = Convert.ToInt32(PDataObj.Field(LockRecIDFieldName).AsText);
                    }
                    catch 
                    {
                        // A non-numeric ID becomes a non-negative hash, but a hash of int.MinValue
                        // makes Math.Abs throw OverflowException, which leaves this method.
                        int tmp_hashval = Math.Abs(PDataObj.Field(LockRecIDFieldName).AsText.GetHashCode());
                        LockRecID = tmp_hashval ;
                    }
                    break;
                case DBTableTyp.PKDebi_sync:
                    LockRecID = (int)PDataObj.Field(LockRecIDFieldName).AsGanzzahl;
                    break;
                case DBTableTyp.PKKredi_sync:
                    LockRecID = (int)PDataObj.Field(LockRecIDFieldName).AsGanzzahl;
                    break;
                default:
                    LockRecID = 0;
                    break;
            }
            // The value is also stored in LockRecID, where IsLocked and GetLockInfoFromLockTable
            // read it.
            return LockRecID;
        }
    }
}
