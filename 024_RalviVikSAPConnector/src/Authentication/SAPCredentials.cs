/*
 * Holds SAP logon data and never changes it: the constructor copies six values into private
 * fields, and read-only properties return them without any checks. BarcodeTransfer reads these
 * properties once, in its constructor, to fill a Destination.
 */
namespace RalviVik.SAPConnector.Authentication
{
	/// <summary>
	/// This class contains all necessary data to login to SAP.
	/// </summary>
	public class SAPCredentials
	{
		private string sapHost;
		private short client;

		private string username;
		private string password;
		private string language;
		private short systemNumber;

		/// <summary>
		/// Arguments are stored as given, and nothing is checked. A null host only fails later,
		/// when BarcodeTransfer calls IndexOf on it.
		/// </summary>
		public SAPCredentials(string sapHost, short client, string username, string password, string language, short systemNumber)
		{
			this.sapHost = sapHost;
			this.client = client;
			this.username = username;
			this.password = password;
			this.language = language;
			this.systemNumber = systemNumber;
		}

		public string SAPHost
		{
			get
			{
				return sapHost;
			}
		}

		public short Client
		{
			get
			{
				return client;
			}
		}

		public string Username
		{
			get
			{
				return username;
			}
		}

		public string Password
		{
			get
			{
				return password;
			}
		}

		public string Language
		{
			get
			{
				return language;
			}
		}

		public short Systemnumber
		{
			get
			{
				return systemNumber;
			}
		}

	}
}
