/*
 * Produces account statements by calling the native SWOX_CreateAccStmtFile export, which fills a
 * target file that LoadStatementFile then deserializes as XML into an AccStmtExport.
 * LoadStatementFile turns a StmtFilter into the bank number, account number and yyyyMMdd date
 * strings the export takes, and reads the file only when the export returned 0. CreateAccStmtFile
 * copies its strings into unmanaged ANSI buffers, loads SWOX.dll anew for each call and unloads it
 * right after.
 */
namespace Belvara.Addin.AccStmt
{
	using System;
	using System.Runtime.InteropServices;
	using System.IO;
	using System.Xml.Serialization;

	using Belvara.Tools;

	public class StmtReader
	{
		/// <summary>
		/// Sent as the start date when only new entries are wanted; how it is interpreted lies with
		/// the native library.
		/// </summary>
		private const string STR_WILDCARD = "*";

		[DllImport("kernel32.dll")]
		private static extern nint LoadLibrary(
			[MarshalAs(UnmanagedType.LPStr)] string lpLibFileName);
	
		[DllImport("kernel32.dll")]
		private static extern nint GetProcAddress(
			nint hModule, 
			[MarshalAs(UnmanagedType.LPStr)] string lpProcName);
	
		[DllImport("kernel32.dll")]
		private static extern bool FreeLibrary(nint hModule);

		/// <summary>
		/// Must match the native export: stdcall, a short result, strings as pointers to ANSI
		/// buffers and integers by value.
		/// </summary>
		[UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
		private delegate short DoCreateAccStmtFile(
			nint pDirName,
			int BankClearingNumber,
			nint pAccountNumber,
			nint pStartDate,
			nint pEndDate,
			nint pTargetFilename,
			int nTargetFilenameMaxLen);

		public static short CreateAccStmtFile(string DataPath,
			int BankClearingNumber,
			string AccountNumber,
			string StartDate,
			string EndDate,
			string TargetFile)
		{
			// These buffers live in unmanaged memory and are released with FreeHGlobal after the
			// try/catch, so they are freed even when the call throws.
			nint data_path_ptr		= Marshal.StringToHGlobalAnsi(DataPath);
			nint acc_num_ptr		= Marshal.StringToHGlobalAnsi(AccountNumber);
			nint start_dt_ptr		= Marshal.StringToHGlobalAnsi(StartDate);
			nint end_dt_ptr			= Marshal.StringToHGlobalAnsi(EndDate);
			nint target_file_ptr	= Marshal.StringToHGlobalAnsi(TargetFile);
			// Starts at 1 so that a missing DLL or export reports failure; LoadStatementFile
			// treats any non-zero value as no result.
			short retVal =1;
			try
			{
				// SWOX dynamisch laden
				string swox_path = FileUtil.SageApplicationFolder;
				swox_path += @"\\swox\\SWOX.dll";
				// LoadLibrary returns 0 on failure, in which case nothing is called and retVal
				// stays 1.
				nint hSwox = LoadLibrary(swox_path);
				if (hSwox!=0)
				{
					// Methodenpointer
					nint pSwoxMethod = GetProcAddress(hSwox, "SWOX_CreateAccStmtFile");
					if (pSwoxMethod!=IntPtr.Zero)
					{
						// Delegate Instanz holen
						StmtReader.DoCreateAccStmtFile CreateAccStmtFileFunc = 
							(StmtReader.DoCreateAccStmtFile)Marshal.GetDelegateForFunctionPointer(
							pSwoxMethod, typeof(StmtReader.DoCreateAccStmtFile)); 

						// Methode aufrufen					
						retVal = CreateAccStmtFileFunc(data_path_ptr,
							BankClearingNumber,
							acc_num_ptr,
							start_dt_ptr,
							end_dt_ptr,
							target_file_ptr,
							TargetFile.Length);					
					}
					// The module is unloaded only after the call has returned, and the delegate is
					// not kept beyond this block.
					FreeLibrary(hSwox);
				}
			}
			catch (Exception exc)
			{
				// Errors are shown to the user instead of being rethrown, and the method still
				// returns whatever retVal holds at that point.
				System.Windows.Forms.MessageBox.Show(exc.ToString(),
					"Bankauszüge",
					System.Windows.Forms.MessageBoxButtons.OK, 
					System.Windows.Forms.MessageBoxIcon.Information);
			}
			Marshal.FreeHGlobal(target_file_ptr);
			Marshal.FreeHGlobal(end_dt_ptr);
			Marshal.FreeHGlobal(start_dt_ptr);
			Marshal.FreeHGlobal(acc_num_ptr);
			Marshal.FreeHGlobal(data_path_ptr);
			return retVal;
		}

		public static AccStmtExport LoadStatementFile(StmtFilter Filter, string DataPath, string FileName)
		{
			try
			{
				int retVal=-1;
				// OnlyNew replaces the formatted start date with the wildcard and keeps the end
				// date unchanged.
				if (Filter.OnlyNew)
				{
					retVal = CreateAccStmtFile(DataPath, Filter.SWOXFormattedBcNr, Filter.SWOXFormattedAccountNumber, STR_WILDCARD, Filter.SWOXFormattedEndDate, FileName);
				}
				else
				{
					retVal = CreateAccStmtFile(DataPath, Filter.SWOXFormattedBcNr, Filter.SWOXFormattedAccountNumber, Filter.SWOXFormattedStartDate, Filter.SWOXFormattedEndDate, FileName);
				}
				// Any non-zero native result means the file is not read at all.
				if (retVal != 0)
					return null;
				TextReader txtStrmRdr = new StreamReader(FileName);
				XmlSerializer serializer= new XmlSerializer(typeof(AccStmtExport));
				AccStmtExport retObj = (AccStmtExport)serializer.Deserialize(txtStrmRdr);	
				txtStrmRdr.Close();
				return retObj;
			}
			catch (Exception) {}
			return null;
		}			
	}
}
