/*
 * Defines the connector's exception types. Six of them derive from BaseException, which is an
 * ApplicationException. SAPConnectorException derives from ApplicationException directly, so
 * catching BaseException does not catch it. Every single-message constructor prints its message to
 * the console. The protected constructors support deserialization of these Serializable types.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace RalviVik.SAPConnector.Exception
{
	[Serializable]
	public class BaseException : System.ApplicationException
	{
		/// <summary>
		/// Subclass message constructors chain here, so new SAPLogonException("x") prints two
		/// lines: BaseException Exception: x first, then SAPLogonException: x.
		/// </summary>
		public BaseException(string msg) : base(msg)
		{
			System.Console.WriteLine("BaseException Exception: " + msg);
		}

		public BaseException() : base()
		{
		}

		/// <summary>
		/// The message-plus-inner constructors of BaseException and its subclasses print nothing.
		/// </summary>
		public BaseException(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// Lets a Serializable exception be rebuilt from SerializationInfo. Nothing extra is
		/// copied, because no fields are added.
		/// </summary>
		protected BaseException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
	
	
	[Serializable]
	public class BarcodeFileNotAvailableException : BaseException
	{
		public BarcodeFileNotAvailableException(string msg) : base(msg)
		{
			System.Console.WriteLine("BarcodeFileNotAvailableException: " + msg);
		}

		/// <summary>
		/// With no explicit base call, this still chains to BaseException's parameterless
		/// constructor, which prints nothing.
		/// </summary>
		public BarcodeFileNotAvailableException()
		{
		}

		public BarcodeFileNotAvailableException(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		protected BarcodeFileNotAvailableException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	[Serializable]
	public class BarcodeTableInvalidException : BaseException
	{
		public BarcodeTableInvalidException(string msg) : base(msg)
		{
			System.Console.WriteLine("BarcodeTableInvalidException: " + msg);
		}

		public BarcodeTableInvalidException() : base()
		{
		}

		public BarcodeTableInvalidException(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		protected BarcodeTableInvalidException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	[Serializable]
	public class BarcodeFileInvalidException : BaseException
	{
		public BarcodeFileInvalidException(string msg) : base(msg)
		{
			System.Console.WriteLine("BarcodeFileInvalidException: " + msg);
		}

		public BarcodeFileInvalidException() : base()
		{
		}

		public BarcodeFileInvalidException(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		protected BarcodeFileInvalidException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	[Serializable]
	public class DataTableInvalidException : BaseException
	{
		public DataTableInvalidException(string msg) : base(msg)
		{
			System.Console.WriteLine("DataTableInvalidException: " + msg);
		}

		public DataTableInvalidException() : base()
		{
		}

		public DataTableInvalidException(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		protected DataTableInvalidException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	/// <summary>
	/// Wrapper thrown around lower-level failures by BarcodeTransfer's DataTable send and by
	/// BarcodeTable's file loading. It is not a BaseException.
	/// </summary>
	[Serializable]
	public class SAPConnectorException : System.ApplicationException
	{
		public SAPConnectorException(string msg) : base(msg)
		{
			System.Console.WriteLine("SAPConnectorException: " + msg);
		}

		/// <summary>
		/// Unlike the BaseException family, this constructor also prints when an inner exception is
		/// given. The parameterless constructor below prints a bare prefix.
		/// </summary>
		public SAPConnectorException(string msg, System.Exception inner) : base(msg, inner)
		{
			System.Console.WriteLine("SAPConnectorException: " + msg);
		}
		
		public SAPConnectorException() : base()
		{
			System.Console.WriteLine("SAPConnectorException:");
		}
		
		protected SAPConnectorException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	[Serializable]
	public class SAPHostInvalidException : BaseException
	{
		/// <summary>
		/// BarcodeTransfer throws this when the host name does not resolve or when the RFC
		/// connection cannot communicate.
		/// </summary>
		public SAPHostInvalidException(string msg) : base(msg)
		{
			System.Console.WriteLine("SAPHostInvalidException: " + msg);
		}

		public SAPHostInvalidException() : base()
		{
		}

		public SAPHostInvalidException(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		protected SAPHostInvalidException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	[Serializable]
	public class SAPLogonException : BaseException
	{
		public SAPLogonException(string msg) : base(msg)
		{
			System.Console.WriteLine("SAPLogonException: " + msg);
		}

		public SAPLogonException() : base()
		{
		}

		public SAPLogonException(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		protected SAPLogonException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
