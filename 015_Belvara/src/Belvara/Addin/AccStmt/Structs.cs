/*
 * Holds the statement data that StmtReader deserializes from XML, along with the filter that picks
 * which statement to request. An AccStmtExport describes one account with its StmtRecord array,
 * and each StmtRecord carries its own Transaction array. Amounts and dates stay strings and are
 * parsed only inside the getters, so empty or malformed values throw when read rather than at load
 * time. StmtFilter turns an Account and a date range into the bank number, account number and
 * yyyyMMdd strings that the native call expects.
 */
namespace Belvara.Addin.AccStmt
{
	using System;
	
	[Serializable]  
	public class AccStmtExport
	{
		public string BcNo				= "";
		public string BranchBcNo		= "";
		public string AccNo				= "";
		public string AccCurrency		= "";
		public string CurrentBalance	= "";
		public string BalanceDate		= "";
		public StmtRecord[] ArrayOfStmtRecord;
		/// <summary>
		/// With mainNumber true, BcNo is used when it is non-empty and BranchBcNo otherwise; the
		/// parameterless overload always returns BranchBcNo.
		/// </summary>
		public string GetBankNumber(bool mainNumber)
		{
			if (mainNumber && BcNo.Length>0)
				return BcNo;
			return BranchBcNo;			
		}
		public string GetBankNumber() {return GetBankNumber(false);}
		public string GetAccount()	{return AccNo;}
		/// <summary>
		/// Decimal.Parse uses the current culture and throws on the empty default.
		/// </summary>
		public decimal GetCurrentBalance() {return Decimal.Parse(CurrentBalance);}
		public string GetCurrency() {return AccCurrency;}
		/// <summary>
		/// BalanceDate must hold at least eight characters in yyyyMMdd order: 0-3 year, 4-5 month,
		/// 6-7 day; a shorter string throws ArgumentOutOfRangeException.
		/// </summary>
		public DateTime GetBalanceDate()
		{
			string year		= BalanceDate.Substring(0,4);
			string month	= BalanceDate.Substring(4,2);
			string day		= BalanceDate.Substring(6,2);
			DateTime dt=new DateTime(Int16.Parse(year),Int16.Parse(month), Int16.Parse(day));         
			return dt;
		}
		public string GetBalanceDate(string Fmt)
		{
			return GetBalanceDate().ToString(Fmt);
		}
	}

	public class StmtFilter
	{
		/// <summary>
		/// Layout of every date string handed to the native call.
		/// </summary>
		private const string SWOX_DATE_FMT = "yyyyMMdd";

		/// <summary>
		/// While this is null, the bank number goes out as 0 and the account number as an empty
		/// string.
		/// </summary>
		public Account		UseAccount = null;
		public DateTime		StartDate = DateTime.Today;
		public DateTime		EndDate = DateTime.Today;
		public bool			UseStartDate = true;
		public bool			UseEndDate = true;
		public bool			OnlyNew = false;

		/// <summary>
		/// The default range starts on the first of the previous month, while EndDate stays today;
		/// in January the year is decremented and the month set to 12, so a January EndDate in year
		/// Y gives 1 December of year Y-1.
		/// </summary>
		public StmtFilter()
		{
			// standard-Zeitraum: ab Anfang des Vormonats bis heute
			if (EndDate.Month ==1)
				StartDate = new DateTime(EndDate.Year - 1, 12, 1);
			else
				StartDate = new DateTime(EndDate.Year, EndDate.Month-1, 1);
		}

		/// <summary>
		/// int.Parse throws when BcNo is not numeric, and LoadStatementFile turns that into a null
		/// result.
		/// </summary>
		public int SWOXFormattedBcNr
		{			
			get
			{
				if (UseAccount != null)
					return int.Parse(UseAccount.BcNo);
				return 0;
			}
		}
		public string SWOXFormattedAccountNumber
		{
			get 
			{
				if (UseAccount != null)
					return UseAccount.AccNo;
				return "";
			}
		}
		public string SWOXFormattedStartDate
		{	
			get
			{
				// With UseStartDate off, an empty string is sent instead of a date, and the same
				// holds for UseEndDate below.
				if (UseStartDate)
					return StartDate.ToString(SWOX_DATE_FMT);
				else 
					return "";
			}
		}
		public string SWOXFormattedEndDate
		{
			get
			{
				if (UseEndDate)
					return EndDate.ToString(SWOX_DATE_FMT);
				else 
					return "";
			}
		}
	}

	[Serializable]  
	public class StmtRecord
	{
		public string OpenBalance		="";
		public string CloseBalance		="";
		public string StmtDate			="";
		public string	StmtNumber		="";
		public Transaction[] ArrayOfTransaction;
		public string GetStatementNumber()
		{
			return StmtNumber;
		}
		/// <summary>
		/// Always empty, because no sequence number is read from the file.
		/// </summary>
		public string GetSequenceNumber()
		{
			return "";
		}
		public decimal GetOpeningBalance()
		{
			return Decimal.Parse(OpenBalance);
		}
		public decimal GetClosingBalance()
		{
			return Decimal.Parse(CloseBalance);
		}
		/// <summary>
		/// StmtDate uses the same yyyyMMdd slicing as BalanceDate.
		/// </summary>
		public DateTime GetStatementDate()
		{
			string year		= StmtDate.Substring(0,4);
			string month	= StmtDate.Substring(4,2);
			string day		= StmtDate.Substring(6,2);
			DateTime dt=new DateTime(Int16.Parse(year),Int16.Parse(month), Int16.Parse(day));                      
			return dt;
		}
		public string GetStatementDate(string Fmt)
		{
			return GetStatementDate().ToString(Fmt);
		}
	}


	[Serializable]  
	public class Transaction
	{
		public string ValueDate		= "";
		public string TransDate		= "";
		public string TransText		= "";
		public string Amount		= "";
		public string Sign			= "";
		public string AddText		= "";
		public string AddFile		= "";
		public string TransNumber	= "";

		/// <summary>
		/// Only an uppercase "C" negates: Amount "12.50" with Sign "C" and withSign true gives
		/// -12.50, while withSign false or any other sign leaves 12.50.
		/// </summary>
		public decimal GetAmount(bool withSign)
		{
			decimal amt = decimal.Parse(Amount);
			if ((withSign && Sign=="C"))
				amt=-amt;
			return amt;
		}
		public bool IsSoll()
		{
			// Accepts "C" in either case; IsHaben is simply its negation, so an empty or unknown
			// Sign makes IsHaben true.
			return (Sign=="C" || Sign=="c");
		}
		public bool IsHaben()
		{
			return (!IsSoll());
		}
		public bool HasImage()
		{
			return (AddFile !=null && AddFile.Length>0);
		}
		public DateTime GetBookDate()
		{
			string year		= TransDate.Substring(0,4);
			string month	= TransDate.Substring(4,2);
			string day		= TransDate.Substring(6,2);
			DateTime dt=new DateTime(Int16.Parse(year),Int16.Parse(month), Int16.Parse(day));       
			return dt;
		}
		public string GetBookDate(string Fmt)
		{
			return GetBookDate().ToString(Fmt);
		}
		public DateTime GetValutaDate()
		{
			// Falls back to the booking date when ValueDate is null or empty, and otherwise slices
			// it like TransDate.
			if (ValueDate == null || ValueDate.Length == 0)
				return GetBookDate();
			string year		= ValueDate.Substring(0,4);
			string month	= ValueDate.Substring(4,2);
			string day		= ValueDate.Substring(6,2);
			DateTime dt=new DateTime(Int16.Parse(year),Int16.Parse(month), Int16.Parse(day));
			return dt;
		}
		public string GetValutaDate(string Fmt)
		{
			return GetValutaDate().ToString(Fmt);
		}
		public string GetAdditionalText()
		{
			// Returns AddText whenever AddFile is non-null, including its empty default, and
			// returns an empty string otherwise.
			if (AddFile!=null)
				return AddText;
			return "";
		}
		public string GetTransactionText()
		{
			if (TransText!=null)
				return TransText;
			return "";
		}
		public string GetImageFileName()
		{
			if (AddFile!=null)
				return AddFile;
			return "";
		}
	}

}
