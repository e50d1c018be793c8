/*
 * Supplies bank account statement data to a report writer and to a balance query. Account records
 * are deserialized from an XML account list in a data directory. AccountSaldo picks one account by
 * its number and loads its new statement items. GenAccStmt asks the user for an account and a date
 * filter, loads or creates the statement data, then walks statement records and their transactions
 * one step per GenNextData call. GenPrintItem answers the writer's item codes from the current
 * position, held in stmtRecordIndex and transactionIndex, and from a running balance, so
 * GenFirstData must succeed before GenNextData and GenPrintItem use the loaded statement.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.IO;
using Belvara.Components;
using System.Windows.Forms;

namespace Belvara.Addin.AccStmt
{
	/// <summary>
	/// Serialized as elements of the XML account array read by AccReader; every field is kept as
	/// the string that was read.
	/// </summary>
	[Serializable()]
	public class Account
	{
		public string	BcNo;
		public string	BranchBcNo;
		public string	AccNo;
		public string	NextStmtDate;
		public string	NextStmtNo;
		
		/// <summary>
		/// Returns the account number, which is what the account combo box in GenAccStmtDlg shows
		/// for each item.
		/// </summary>
		public override string ToString()
		{
			return AccNo;
		}
	}

	/// <summary>
	/// Account Saldo Property needed by expert system.
	/// </summary>
	public class AccountSaldo : IAccountSaldo
	{
		Account[]				accounts;
		AccStmtExport			stmtExport;
		string					dataPath;

		/// <summary>
		/// Must be called before ReadAccount; if the account list cannot be read, accounts stays
		/// null and ReadAccount returns false.
		/// </summary>
		public void Initialize(string DataPath)
		{
			accounts = AccReader.ReadAccounts(DataPath);
			dataPath = DataPath;
		}

		/// <summary>
		/// Searches for an entry whose AccNo compares equal to Account and loads only its new
		/// statement items into AccSaldo.xml in the data directory. If several entries match, each
		/// is tried until one loads; returns false when none matches or none yields data.
		/// </summary>
		public bool ReadAccount(string Account)
		{
			if(accounts == null)
				return false;
            foreach (Account acc in accounts)
			{
				if(acc.AccNo.CompareTo(Account) == 0)
				{
					StmtFilter	filter = new StmtFilter();

					filter.OnlyNew	= true;
					filter.UseAccount = acc;

					stmtExport = StmtReader.LoadStatementFile(filter, dataPath, dataPath + @"\AccSaldo.xml");
					if(stmtExport != null)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Date and Saldo read from the statement loaded by the last successful ReadAccount;
		/// stmtExport is null before that.
		/// </summary>
		public DateTime Date
		{
			get
			{
				return stmtExport.GetBalanceDate();
			}
		}

		public double Saldo
		{
			get
			{
				// The export holds the balance as a decimal, and it is narrowed to double here.
				return (double)stmtExport.GetCurrentBalance();
			}
		}
	}

	public class AccReader
	{
        /// <summary>
        /// Deserializes SWOXAccounts.dat in DataPath as an XML Account array. Any failure, such as
        /// a missing file or malformed XML, is swallowed and yields null, which callers treat as no
        /// accounts.
        /// </summary>
        public static Account[] ReadAccounts(string DataPath)
		{
			try
			{
				TextReader reader = new StreamReader(DataPath + @"\SWOXAccounts.dat");
				
				XmlSerializer serializer = new XmlSerializer(typeof(Account[]));
				Account[] acc = (Account[])serializer.Deserialize(reader);
				reader.Close();

				return acc;
			}
			catch(Exception)
			{}
			return null;
		}
	}

	/// <summary>
	/// Report generator for account statements. stmtRecordIndex is -1 before the first record,
	/// which is the header position, and equals the record count after the last one, which is the
	/// closing balance position. transactionIndex is -1 until a record's first transaction is
	/// taken.
	/// </summary>
	internal class GenAccStmt : GeneratorBase
	{
		private AccStmtExport stmtExport;
		private int stmtRecordIndex = -1;
		private int transactionIndex = -1;
		private int overallTransactionCount;
		/// <summary>
		/// Running balance that starts at the current balance and drops by each transaction's
		/// GetAmount(true) as that transaction is visited.
		/// </summary>
		private decimal currentSaldo = 0.0M;
		private StmtFilter	filter;
		
		public GenAccStmt()
			: base()
		{
		}

		/// <summary>
		/// Chooses the data directory, shows the dialog and prepares the data. Setting 30 equal to
		/// "1" switches the path to setting 31, which falls back to the mandate path. Returns false
		/// on cancel or when no data is produced.
		/// </summary>
		public override bool DoUserDialog()
		{
			IDalMandate iMandate = writer.Module.Mandate;
			string	path;
			string	setTmf;

			setTmf = iMandate.GetSetting(30, "0");
			if(setTmf == "1")
				path = iMandate.GetSetting(31, iMandate.MandatePath);
			else
				path = iMandate.MandatePath;

			GenAccStmtDlg dlg = new GenAccStmtDlg(AccReader.ReadAccounts(path));
			string temp = System.IO.Path.GetTempFileName();

			if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				filter = dlg.Filter;

				string	type;
				bool	useVLR;

				// The mode comes from the last three characters of the header file name,
				// upper-cased; for example "STMT.vlr" gives "VLR".
				type	= writer.HeaderFile.Substring(writer.HeaderFile.Length - 3, 3).ToUpper();
				useVLR	= type.Equals("VLR");
				if(useVLR)
				{
					//reverse logic! no specified files, but specified dates
					int ret = -1;

					// if only new items, use special code and date
					if (filter.OnlyNew)
					{
						// from date "*"
						ret = StmtReader.CreateAccStmtFile(path, 
							dlg.Filter.SWOXFormattedBcNr, 
							dlg.Filter.SWOXFormattedAccountNumber, 
							"*", 
							dlg.Filter.SWOXFormattedEndDate, 
							temp);
					}
					else
					{
						ret = StmtReader.CreateAccStmtFile(path,
							dlg.Filter.SWOXFormattedBcNr,
							dlg.Filter.SWOXFormattedAccountNumber,
							dlg.Filter.SWOXFormattedStartDate,
							dlg.Filter.SWOXFormattedEndDate,
							temp);
					}

					// Hands the generated temp file to the writer as the table location named "*".
					// Success depends only on CreateAccStmtFile returning 0, and stmtExport is not
					// assigned in this branch.
					writer.SetTableLocation("*", temp);

					return (ret == 0);
				}
				else
				{
					// Loads the filtered statement through the temp file; a null result shows a
					// warning and ends generation.
					stmtExport = StmtReader.LoadStatementFile(dlg.Filter, path, temp);
					if(stmtExport == null)
						MessageBox.Show("Es sind keine Kontoauszug-Daten vorhanden.", "Bankauszüge", 
							MessageBoxButtons.OK, MessageBoxIcon.Warning);

					if(stmtExport == null)
						return false;

					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Releases the COM writer and clears the field, so a repeated call does nothing.
		/// </summary>
		public override void GenUninitialize()
		{
			if(writer != null) 
			{
				Marshal.ReleaseComObject(writer);
				writer = null;
			}
		}

		public override void GenStartPage() {}

		public override void GenEndPage() {}

		/// <summary>
		/// Resets the iteration to the header position and the running balance to the current
		/// balance. Returns false when nothing was loaded or the export has no statement records,
		/// so no data rows follow.
		/// </summary>
		public override bool GenFirstData()
		{
			if(stmtExport == null)
				return false;

			currentSaldo		= stmtExport.GetCurrentBalance();
			transactionIndex	= -1;
			stmtRecordIndex		= -1;
			overallTransactionCount = 0;

			if(stmtExport.ArrayOfStmtRecord == null)
				return false;

			return true;
		}

		/// <summary>
		/// Moves to the next statement record that has at least one transaction and takes its first
		/// transaction. The loop skips records whose transaction array is null or empty. When the
		/// records run out, stmtRecordIndex is left at the record count, which IsClosingBalance
		/// reports.
		/// </summary>
		public bool GenNextStatement()
		{
			// advance to next statetment
			while (true)  // until data or no data
			{
				if (stmtRecordIndex == -1) 
				{
					// first record

					// none available, leave
					if(stmtExport.ArrayOfStmtRecord == null)
						return false;

					// switch to first record and reset transaction
					stmtRecordIndex		= 0;
					transactionIndex	= -1;
				}
				else
				{
					stmtRecordIndex++;
					transactionIndex = -1;
				}

				// no more record, leave
				if (stmtRecordIndex >= stmtExport.ArrayOfStmtRecord.Length)
					return false;

				// next tranaction, leave loop, statement available
				if (GenNextTransaction())
					return true;
			}

		}

		/// <summary>
		/// Advances within the current record and applies the transaction to currentSaldo. For
		/// example, with a current balance of 1000 and GetAmount(true) values of 200 then -50,
		/// currentSaldo becomes 800 and then 850, and overallTransactionCount reaches 1 and then 2,
		/// counting across all records. Requires stmtRecordIndex to point at an existing record.
		/// </summary>
		public bool GenNextTransaction()
		{
			// no records available, leave
			if (transactionIndex == -1) 
			{
				//first transaction
				//none available, leave
				if(stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction == null)
					return false;

				// first transaction available
				transactionIndex	= 0;
			}
			else
			{
				transactionIndex++;
			}

			// end of transactions, leave
			if(transactionIndex >= stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction.Length)
				return false;

			// transaction available
			currentSaldo -= stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction[transactionIndex].GetAmount(true);
			overallTransactionCount++;
			return true;
		}

		/// <summary>
		/// The first call after GenFirstData leaves the header position through GenNextStatement.
		/// Later calls take the next transaction and move on to the next record when the current
		/// one is exhausted; returns false once all records are done.
		/// </summary>
		public override bool GenNextData()
		{
			if(stmtRecordIndex == -1)
			{
				// advance to next record
				if(!GenNextStatement())
					return false;
			}
			else 
			{
				// advance to next transaction
				if(!GenNextTransaction()) 
					return GenNextStatement();
				
			}
			
			return true;
		}

		/// <summary>
		/// Position tests used by GenPrintItem: header before the first record, closing balance
		/// after the last record or when there are no records, and transaction otherwise.
		/// </summary>
		private bool IsTransaction()
		{
			if(IsHeader())
				return false;

			if(IsClosingBalance())
				return false;

			return true;
		}

		private bool IsHeader()
		{
			return (stmtRecordIndex < 0);
		}

		private bool IsClosingBalance()
		{
			if(IsHeader())
				return false;

			if((stmtExport.ArrayOfStmtRecord == null) || (stmtExport.ArrayOfStmtRecord.Length == 0))
				return true;

			// end of records
			if(stmtRecordIndex >= stmtExport.ArrayOfStmtRecord.Length)
				return true;

			return false;
		}

		/// <summary>
		/// Answers one writer item code using the writer's current ParmNo and ParmStr. Returning -1
		/// reports that the condition the item asks about does not hold at the current position,
		/// while 0 means handled; unknown codes go to the base class.
		/// </summary>
		public override int GenPrintItem(int Code)
		{
			int		parmNum				= writer.ParmNo;
			string	parmStr				= writer.ParmStr;

			switch(Code)
			{
				case 0x1F4:						//IC_STMT_ACCOUNT
					if(parmNum == 4)
						writer.PutString(stmtExport.GetAccount());
					if(parmNum == 2)
						writer.PutString(stmtExport.BranchBcNo);
					break;

				case 0x1F6:						//IC_MAIN_ACCOUNT
					writer.PutString(stmtExport.GetAccount());
					break;

				// parmNum 0, 1 and 2 test for the header, transaction and closing-balance
				// positions in that order; any other parmNum returns 0 without a test.
				case 0x3E8:						//IC_STMT_ACC_RECORD
					if(parmNum == 0)//Headerabfrage
					{
						if(!IsHeader())
							return -1;
					}
					else if(parmNum == 1)//Transaktionsabfrage
					{
						if(!IsTransaction())
							return -1;
					}
					else if(parmNum == 2)//Schlussaldoabfrage
					{
						if(!IsClosingBalance())
							return -1;
					}
					break;

				// Alternates rows by overallTransactionCount, and both variants pass only at a
				// transaction position. parmNum 1 passes only on an even count and parmNum 0 only
				// on an odd one; the first transaction has count 1, so it passes for parmNum 0.
				case 0x3E9:						//IC_STMT_ODD_RECORD
					if(parmNum == 1)//gradzahlige Datensaetze
					{
						if(((overallTransactionCount % 2) != 0) || IsHeader() || IsClosingBalance())
							return -1;
					}
					else if(parmNum == 0)//ungradzahlige Datensaetze
					{
						if(((overallTransactionCount % 2) == 0) || IsHeader() || IsClosingBalance())
							return -1;
					}
					break;

				case 0x3EB:						//IC_STMT_ADD_TEXT
					if(IsTransaction())
						writer.PutString(parmStr);
					break;

				// Outside a transaction position this code returns 0 without looking at the image.
				case 0x3EC:						//IC_STMT_PAPER
					if(IsTransaction())
					{
						if(parmNum == 0)//nur auszufuehren, wenn ein Bild vorhanden ist
						{
							if(!stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction[transactionIndex].HasImage())
								return -1;
						}
						else if(parmNum == 1)//nur auszufuehren, wenn kein Bild vorhanden ist
						{
							if(stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction[transactionIndex].HasImage())
								return -1;
						}
					}
					break;

				// parmNum 0 rejects transactions for which IsSoll is true, and parmNum 1 rejects
				// those for which IsHaben is true.
				case 0x3ED:						//IC_STMT_SOLL - Sollposten
					if(IsTransaction())
					{
						if(parmNum == 0)
						{
							if(stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction[transactionIndex].IsSoll())
								return -1;
						}
						else if(parmNum == 1)
							if(stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction[transactionIndex].IsHaben())
								return -1;
					}
					break;

				case 0x3F2:						//IC_STMT_BANK_NUMBER
					if(parmNum == 0)
						writer.PutString(stmtExport.GetBankNumber());
					else if(parmNum == 1)
						writer.PutString(stmtExport.GetAccount());
					else if(parmNum == 2)
					{
						// Writes a description of the filter range. For example, a start date
						// alone gives "ab" followed by the short start date, and both dates give
						// "start - end".
						if(filter.OnlyNew)
							writer.PutString("nur neue Transaktionen");
						else
						{
							if(filter.UseStartDate && (! filter.UseEndDate))
								writer.PutString("ab " + filter.StartDate.ToShortDateString());
							else if((! filter.UseStartDate) && filter.UseEndDate)
								writer.PutString("per " + filter.EndDate.ToShortDateString());
							else if(filter.UseStartDate && filter.UseEndDate)
								writer.PutString(filter.StartDate.ToShortDateString() + " - " + filter.EndDate.ToShortDateString());
							else
								writer.PutString("alle Transaktionen");
						}
					}
					break;

				// Writes the balance, balance date or currency from the export in both branches,
				// and both branches end with a return value of 0.
				case 0x3F4:						//IC_CLS_BALANCE
					if(IsClosingBalance()) //Schlussaldoabfrage
					{
						if(parmNum == 0)
							writer.PutMoney(stmtExport.GetCurrentBalance());
						else if(parmNum == 1)
							writer.PutDate(stmtExport.GetBalanceDate());
						else if(parmNum == 2)
							writer.PutString(stmtExport.GetCurrency());
						return 0;
					}
					else
					{
						if(parmNum == 0)
							writer.PutMoney(stmtExport.GetCurrentBalance());
						else if(parmNum == 1)
							writer.PutDate(stmtExport.GetBalanceDate());
						else if(parmNum == 2)
							writer.PutString(stmtExport.GetCurrency());
					}
					break;

				// The opening balance items read the same export values as the closing balance
				// items.
				case 0x3F3:						//IC_OPN_BALANCE
					if(parmNum == 0)
						writer.PutMoney(stmtExport.GetCurrentBalance());
					else if(parmNum == 1)
						writer.PutDate(stmtExport.GetBalanceDate());
					else if(parmNum == 2)
						writer.PutString(stmtExport.GetCurrency());
					break;

				case 0x3F5:						//IC_STMT_REC_ITEMS
					if(IsTransaction())
					{
						// parmNum 0 writes the running balance after the current transaction has
						// been subtracted, not the export's current balance.
						if(parmNum == 0)
							writer.PutMoney(currentSaldo);
						else if(parmNum == 1)
							writer.PutMoney(stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction[transactionIndex].GetAmount(false));
						else if(parmNum == 2)
							writer.PutMoney(stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction[transactionIndex].GetAmount(true));
						else if(parmNum == 3)
							writer.PutDate(stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction[transactionIndex].GetValutaDate());
						else if(parmNum == 4)
							writer.PutDate(stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction[transactionIndex].GetBookDate());
						else if(parmNum == 5)
							writer.PutString(stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction[transactionIndex].GetAdditionalText());
						else if(parmNum == 6)
						{
							// ParmStr from its third character on is an optional length limit. A
							// ParmStr of two characters leaves the limit empty, and a shorter one
							// throws, which is caught with the same result, so the full text is
							// written.
							String limit = "";
							try
							{
								limit = parmStr.Substring(2);
							}
							catch (Exception)
							{
							}
							if(limit.Length > 0)
							{
								int iLimit = Int32.Parse(limit);
								string text = stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction[transactionIndex].GetTransactionText();
								// Clamps the limit to the text length: with a limit of 10 and a
								// 7-character text, iLimit becomes 7 and the whole text is
								// written.
								if(iLimit >= text.Length)
									iLimit = text.Length;
								writer.PutString(text.Substring(0, iLimit));
							}
							else
								writer.PutString(stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction[transactionIndex].GetTransactionText());
						}
						else if(parmNum == 7) //Verweis Scanimage
						{
							writer.PutString(stmtExport.ArrayOfStmtRecord[stmtRecordIndex].ArrayOfTransaction[transactionIndex].GetImageFileName());
						}
					}
					break;

				default :
					return base.GenPrintItem(Code);	//Nicht gefundene Codes koennen hier nachbehandelt
					//werden
			}
			return 0;
		}
	}
}
