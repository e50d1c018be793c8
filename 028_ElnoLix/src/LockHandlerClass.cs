using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElnoLix
{
	
	
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("181954CD-0229-4176-A369-F6225356267C")]
	[System.Runtime.InteropServices.ProgId("ElnoLix.LockHandlerClass")]
	public class LockHandlerClass : ILockHandlerClass
	{
		/// <summary>
		/// 1 means locks go through the DataObj's WaWiDataObj; 2 means they go through the base
		/// lock handler. FreeLock dispatches on this value.
		/// </summary>
		private int LockHandler_CallType;

		/// <summary>
		/// Holds the record IDs locked by this instance. A record whose ID is on top is our own
		/// lock and is never reported as foreign.
		/// </summary>
		Stack<SLockEntry> LockStack = new Stack<SLockEntry>();

		private FaktNT.ILockHandler WaWiLockHandler;
		private DataObj PDataObj;

		public SLockData LockData;

		public LockHandlerClass(DataObj _DataObj)
		{
			LockHandler_CallType = 1;
			PDataObj = _DataObj;
			
			LockData = new SLockData(PDataObj);
		}


		/// <summary>
		/// The caller type 2 constructor leaves PDataObj null, so only the IsLocked(ref, int) and
		/// FreeLock paths that avoid the DataObj can be used.
		/// </summary>
		public LockHandlerClass(DBTableTyp _DBTableTyp, string WaWiMandant , string WaWiPasswort)
		{
			LockHandler_CallType = 2;
			WaWiLockHandler = Common.GetBaseLockHandler();
			LockData = new SLockData(_DBTableTyp);
			
			WaWiLockHandler.Init(WaWiMandant, LockData.LockTableType) ;
		}
		// ------------------ Properties  -------------------- //

		public string LockingMessage
		{
			get
			{
				return LockData.Message;
			}
			set
			{
				LockData.Message = value;
			}
		}
		// ------------------ Methoden  -------------------- //


		/// <summary>
		/// Prueft, ob der aktuelle Satz gelockt ist oder nicht. Message leer lassen, wenn die Meldung nicht angezeigt werden soll.
		/// </summary>
		/// <returns></returns>
		public bool IsLocked()
		{
			int LockID=0;
			int StackID=0;

			bool LockResult;

			try
			{
				// Den aktuellen Wert der LockRec_ID holen.
				LockID = LockData.GetLockRecIDFromRecordSet();

				// An ID of zero or less means there is no lockable record, so it counts as free.
				if(LockID > 0)
				{
					// check if id is identical with locked id on top of Stack;
					if(LockStack.Count >0)
					{
						StackID = LockStack.Peek().RecID;
					}
					
					// An ID matching our own top lock counts as free, so we are not warned about a
					// lock we hold ourselves.
					if (StackID != LockID)
					{
						LockResult = PDataObj.WaWiDataObj.IsLocked(LockData.LockTableType,LockID);
						// LockRecID always follows the checked record;
						// GetLockInfoFromLockTable below reads it.
						LockData.LockRecID = LockID;
					}
					else
					{
						LockResult = false;
						LockData.LockRecID = LockID;
					}
				}
				else
				{
					LockResult = false;
				}
			}	
			
			catch(Exception ex)
			{
				ErrHandler microErrHandler = new ErrHandler();
				microErrHandler.WriteErr(ex,"LockHandler.IsLocked:" + LockID.ToString());
				// Any failure is reported as unlocked, so an error never blocks editing.
				LockResult = false;
			}

			//Informationen darueber zurücklegen, wenn der Satz gelockt ist (von einem anderen Anwender)
			if(LockResult == true)
			{
				LockData.Status = LockStatus.fremdlock;
				LockData.Info = GetLockInfoFromLockTable();

				//Message wird nur gezeigt, wenn sie auch gesetzt ist
				if(LockData.Message != "" && LockData.Message != null)
				{
					MessageBox.Show(LockData.Message + "\n\n" + LockData.Info);
				}
			}
			else
			{
				LockData.Status = LockStatus.frei;
				LockData.Info = "";
			}

			return LockResult;
		}

		public bool IsLocked(ref string info, int lock_rec_id)
		{
			int LockID = lock_rec_id;
			int StackID=0;
			bool LockResult=false;

			try
			{
				// check if id is identical with locked id on top of Stack;
				if(LockStack.Count > 0)
				{
					StackID = LockStack.Peek().RecID;
				}

				// When the requested ID differs from our top lock, our previous lock is released
				// first. At most one lock is therefore held in this mode.
				if (StackID != LockID)
				{
					// pop current lock from stack; if exisits.
					if(LockStack.Count >0)
					{
						SLockEntry currentLockEntry;
						
						currentLockEntry = LockStack.Pop();
						// free current Lock
						WaWiLockHandler.FreeLock(currentLockEntry.RecID);
					}

					LockResult = WaWiLockHandler.IsLocked(LockID);
					LockData.LockRecID =LockID;

					if(LockResult == false)
					{
						// set lock if no lockentry exist.
						if(LockID != 0)
						{
							WaWiLockHandler.SetLock(LockID);
							// save new lock to stack
							SLockEntry newLockEntry;

							newLockEntry.RecID = LockData.LockRecID;
							LockStack.Push(newLockEntry);

							LockData.Info = "";
						}
					}
					else
					{
						LockData.Info = WaWiLockHandler.GetLockInfo(LockID);
					}
				}
				else
				{
					// A repeated request for the record we already hold reports free and changes
					// nothing.
					LockResult = false;
				}
			}
			
			catch(Exception ex)
			{
				ErrHandler microErrHandler = new ErrHandler();
				microErrHandler.WriteErr(ex,"LockHandler.IsLocked:" + LockID.ToString());
				LockResult = false;
			}

			//Informationen darueber zurücklegen, wenn der Satz gelockt ist (von einem anderen Anwender)
			if(LockResult == true)
			{
				LockData.Status = LockStatus.fremdlock;
				//Message wird nur gezeigt, wenn sie auch gesetzt ist
				if(LockData.Message != "" && LockData.Message != null)
				{
					MessageBox.Show(LockData.Message + "\n\n" + LockData.Info);
				}
			}
			else
			{
				LockData.Status = LockStatus.frei;
			}

			info = LockData.Info;
			return LockResult;
		}


		/// <summary>
		/// Setzt den Lock aud den aktuellen Datensatz.
		/// </summary>
		/// <returns>return bool</returns>
		public bool SetLock()
		{
			bool LockResult;

			try
			{

				// Any previous own lock is released before the new one is set, so the stack holds
				// the current record only.
				FreeLock();

				if(LockData.LockRecID > 0)
				{
					// Status is set to eigenlock and the ID is pushed even if the returned result
					// is false.
					LockResult = PDataObj.WaWiDataObj.SetLock(LockData.LockTableType,LockData.LockRecID);

					LockData.Status = LockStatus.eigenlock;
					LockData.Info = GetLockInfoFromLockTable();

					// save new lock to stack
					SLockEntry newLockEntry;

					newLockEntry.RecID = LockData.LockRecID;
					LockStack.Push(newLockEntry);
				}
				else
				{
					LockResult = false;
				}
			}
		

			catch(Exception ex)
			{
				ErrHandler microErrHandler = new ErrHandler();
				microErrHandler.WriteErr(ex,"LockHandler.SetLock:" + LockData.LockRecID.ToString());
				LockResult = false;
			}
			return LockResult;
		}

		/// <summary>
		/// Gibt den Lock auf den aktuellen Datensatz wieder frei.
		/// </summary>
		/// <returns>Returnwert</returns>
		public int FreeLock()
		{
			try
			{
				if (LockStack.Count > 0)
				{
					SLockEntry tmpLockEntry;

					tmpLockEntry = LockStack.Pop();

					// The call type chooses which backend releases the lock; the entry is popped
					// before the call, so a failing release still drops it from the stack.
					if (LockHandler_CallType == 1)
						PDataObj.WaWiDataObj.FreeLock(LockData.LockTableType,tmpLockEntry.RecID);
					if (LockHandler_CallType == 2)
						WaWiLockHandler.FreeLock(tmpLockEntry.RecID);
				}

				return 0;

			}
		
			catch(Exception ex)
			{
				ErrHandler microErrHandler = new ErrHandler();
				microErrHandler.WriteErr(ex,"LockHandler.FreeLock:" + LockData.LockRecID.ToString());
				
				// Returns -2 on failure and 0 otherwise, including when no lock was held.
				return -2;
			}
			
		}

		public void FreeAllLocks()
		{
			try
			{
				
				// The loop stops at the first failing release; entries below it stay on the stack.
				while (LockStack.Count > 0)
				{
					SLockEntry tmpLockEntry;

					tmpLockEntry = LockStack.Pop();

					if (LockHandler_CallType == 1)
						PDataObj.WaWiDataObj.FreeLock(LockData.LockTableType,tmpLockEntry.RecID);
					if (LockHandler_CallType == 2)
						WaWiLockHandler.FreeLock(tmpLockEntry.RecID);


					LockData.LockRecID = 0;
					LockData.Status = LockStatus.undefiniert;
					LockData.Info = "";

				}
			}
		
			catch(Exception ex)
			{
				ErrHandler microErrHandler = new ErrHandler();
				microErrHandler.WriteErr(ex,"LockHandler.FreeAllLocks:" + LockData.LockRecID.ToString());
			}
			
		}

		/// <summary>
		/// Holt aus LockInfo den Text, der sich in der Tabelle LockInfo befindet.
		/// </summary>
		/// <returns>LockInfo</returns>
		private string GetLockInfoFromLockTable()
		{
			try
			{
				return PDataObj.WaWiDataObj.GetLockInfo(LockData.LockTableType,LockData.LockRecID);
			}
		
			catch(Exception ex)
			{
				ErrHandler microErrHandler = new ErrHandler();
				microErrHandler.WriteErr(ex,"LockHandler.GetLockInfoFromLockTable:" + LockData.LockRecID.ToString());
				return "";
			}
		}

		/// <summary>
		/// Liefert die Lock-Info
		/// </summary>
		/// <param name="_is_locked">out true wenn gelockt</param>
		/// <param name="lockinfo">out reckinfo</param>
		public void LockInfo ( ref bool _is_locked, ref string lockinfo, ref int lock_rec_id )
		{
			// Only a foreign lock counts as locked; our own lock reports false.
			_is_locked = LockData.Status == LockStatus.fremdlock;
			lockinfo = GetLockInfoFromLockTable();
			lock_rec_id = LockData.LockRecID;
		}
		
	}
}
