/*
 * Wraps a late-bound record object and forwards each call to it by member name through
 * Type.InvokeMember, so no compile-time interop types are needed. The constructor pairs a non-null
 * object with a Finalizer, which releases it as a COM object when Record.Dispose runs, and adds
 * the wrapper to ObjectRefList.Instance. Most methods turn the returned value into text and parse
 * it with bool.Parse. A result whose text is not "True" or "False" (any case, surrounding
 * whitespace ignored) throws FormatException, and a null result throws NullReferenceException at
 * ToString. GetRelationalRecordSet wraps its result in a new RecordSet.
 */
using System;

namespace evrilix.cRM.COM
{
	public class Record : IDisposable
	{
		/// <summary>
		/// The wrapped late-bound object; every forwarding member reads this field directly, so if
		/// it is set to null later those members throw NullReferenceException while IsNull reports
		/// true, and the Finalizer still holds the reference taken at construction.
		/// </summary>
		public object record;
		/// <summary>
		/// Null when the wrapped object was null at construction; Dispose then has nothing to
		/// release.
		/// </summary>
		Finalizer finalizer;

		internal Record(object record)
		{
			this.record = record;
			if (this.record != null)
			{
				this.finalizer = new Finalizer(this.record);
			}

			// Registration happens even when record is null, so every constructed wrapper is
			// added.
			ObjectRefList.Instance.Add(this);
			System.Diagnostics.Trace.WriteLine(">>>>>>>>>>> Creating Record!");
		}

		~Record()
		{
			// Calls the same Dispose used for explicit disposal, so the COM release through
			// Finalizer.Dispose can also start from here, on the finalizer thread.
			Dispose();
		}
		public void Dispose()
		{
			System.Diagnostics.Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) Record!");

			// A second Dispose releases nothing more, because the Finalizer has already set its
			// own disposed flag.
			if (this.finalizer != null)
				this.finalizer.Dispose();
		}

		public bool IsNull()
		{
			// Only tests the field; it does not ask the wrapped object whether it still refers to
			// a live record.
			return (record == null);
		}

		public bool Editable
		{
			get
			{
				// Reads the property with BindingFlags.GetProperty and round-trips it through
				// text: a returned true becomes "True", which bool.Parse turns back into true.
				return bool.Parse(record.GetType().InvokeMember("Editable", System.Reflection.BindingFlags.GetProperty, null, record, null).ToString());;
			}
		}
		public bool Deletable
		{
			get
			{
				return bool.Parse(record.GetType().InvokeMember("Deletable", System.Reflection.BindingFlags.GetProperty, null, record, null).ToString()); ;
			}
		}
		public bool AddToBlacklist(string fieldName)
		{
			// InvokeMember matches the array's elements to the target's parameters by position,
			// not by name, so the order here has to follow the target member's signature.
			var parameters = new object[] { fieldName };
			// Exceptions thrown by the target member reach the caller wrapped in
			// TargetInvocationException, and a wrong member name or argument count gives
			// MissingMethodException.
			return bool.Parse(record.GetType().InvokeMember("AddToBlacklist", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString());;
		}

		public bool AddToFavorites()
		{
			// Passing null as the argument array invokes the member with no arguments.
			return bool.Parse(record.GetType().InvokeMember("AddToFavorites", System.Reflection.BindingFlags.InvokeMethod, null, record, null).ToString()); ;
		}

		public bool AddToHistory()
		{
			return bool.Parse(record.GetType().InvokeMember("AddToHistory", System.Reflection.BindingFlags.InvokeMethod, null, record, null).ToString()); ;
		}

		public bool AddToPhoneManager()
		{
			return bool.Parse(record.GetType().InvokeMember("AddToPhoneManager", System.Reflection.BindingFlags.InvokeMethod, null, record, null).ToString()); ;
		}

		public bool Delete()
		{
			return bool.Parse(record.GetType().InvokeMember("Delete", System.Reflection.BindingFlags.InvokeMethod, null, record, null).ToString()); ;
		}

		public bool DialNumber(string fieldName)
		{
			var parameters = new object[] { fieldName };
			return bool.Parse(record.GetType().InvokeMember("DialNumber", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public string GetContentsByFormula(string formula)
		{
			var parameters = new object[] { formula };
			// Returns the result's text without parsing it, so a numeric or date result comes back
			// in its ToString form.
			return record.GetType().InvokeMember("GetContentsByFormula", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString();
		}

		public string GetContentsByName(string fieldName)
		{
			var parameters = new object[] { fieldName };
			return record.GetType().InvokeMember("GetContentsByName", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString();
		}

		public bool GetContentsByNameToFile(string fieldName, string file)
		{
			var parameters = new object[] { fieldName, file };
			// fieldName and file are passed in that order; the return value is parsed as a bool
			// like the other calls.
			return bool.Parse(record.GetType().InvokeMember("GetContentsByNameToFile", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString());
		}

		public object GetContentsValueByFormula(string formula)
		{
			var parameters = new object[] { formula };
			// Returns the raw result with no conversion, so the caller gets whatever type the
			// target returns, including null, without an exception here.
			return record.GetType().InvokeMember("GetContentsValueByFormula", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters);
		}

		public object GetContentsValueByName(string fieldName)
		{
			var parameters = new object[] { fieldName };
			return record.GetType().InvokeMember("GetContentsValueByName", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters);
		}

		public string GetRecordRefDescription()
		{
			// A null result throws at ToString rather than returning null.
			return record.GetType().InvokeMember("GetRecordRefDescription", System.Reflection.BindingFlags.InvokeMethod, null, record, null).ToString();
		}

		public bool Lock()
		{
			return bool.Parse(record.GetType().InvokeMember("Lock", System.Reflection.BindingFlags.InvokeMethod, null, record, null).ToString()); ;
		}

		public bool PrintCard(string media, string fileName, bool silent, string outputFileName)
		{
			// The four-argument overload always passes true as the fifth argument, which matches
			// calling the five-argument overload with UseModalPreviewWindow set to true.
			var parameters = new object[] { media, fileName, silent, outputFileName, true };
			return bool.Parse(record.GetType().InvokeMember("PrintCard", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool PrintCard(string media, string fileName, bool silent, string outputFileName, bool UseModalPreviewWindow)
		{
			var parameters = new object[] { media, fileName, silent, outputFileName, UseModalPreviewWindow};
			return bool.Parse(record.GetType().InvokeMember("PrintCard", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool PrintLabel(string media, string fileName, bool silent, string outputFileName)
		{
			// Uses the same fixed true for the fifth argument as PrintCard's four-argument
			// overload.
			var parameters = new object[] { media, fileName, silent, outputFileName, true };
			return bool.Parse(record.GetType().InvokeMember("PrintLabel", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool PrintLabel(string media, string fileName, bool silent, string outputFileName, bool UseModalPreviewWindow)
		{
			var parameters = new object[] { media, fileName, silent, outputFileName, UseModalPreviewWindow };
			return bool.Parse(record.GetType().InvokeMember("PrintLabel", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool PrintReport(string media, string fileName, bool silent, string outputFileName)
		{
			// Uses the same fixed true for the fifth argument as the other four-argument print
			// overloads.
			var parameters = new object[] { media, fileName, silent, outputFileName, true };
			return bool.Parse(record.GetType().InvokeMember("PrintReport", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool PrintReport(string media, string fileName, bool silent, string outputFileName, bool UseModalPreviewWindow)
		{
			var parameters = new object[] { media, fileName, silent, outputFileName, UseModalPreviewWindow };
			return bool.Parse(record.GetType().InvokeMember("PrintReport", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool RemoveFromBlacklist(string fieldName)
		{
			var parameters = new object[] { fieldName };
			return bool.Parse(record.GetType().InvokeMember("RemoveFromBlacklist", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool Save()
		{
			return bool.Parse(record.GetType().InvokeMember("Save", System.Reflection.BindingFlags.InvokeMethod, null, record, null).ToString()); ;
		}

		public bool SaveRecordRef(string fileName)
		{
			var parameters = new object[] { fileName };
			return bool.Parse(record.GetType().InvokeMember("SaveRecordRef", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool SendMailDirect(string eMailAddress, string subject, string contents, string files)
		{
			var parameters = new object[] {eMailAddress, subject, contents, files};
			// files is passed as a single string, so any list of several files must already be
			// combined into one value by the caller.
			return bool.Parse(record.GetType().InvokeMember("SendMailDirect", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool SendRecordRef(string emailAddress, string subject, string contents)
		{
			var parameters = new object[] { emailAddress, subject, contents };
			return bool.Parse(record.GetType().InvokeMember("SendRecordRef", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool SendSingleMail(string templatePath)
		{
			var parameters = new object[] { templatePath };
			// Both SendSingleMail overloads call the same member name with one or two arguments;
			// InvokeMember picks the target by how many arguments the array holds.
			return bool.Parse(record.GetType().InvokeMember("SendSingleMail", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool SendSingleMail(string templatePath, string files)
		{
			var parameters = new object[] { templatePath, files };
			return bool.Parse(record.GetType().InvokeMember("SendSingleMail", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool SendSingleMailDialog(string templatePath)
		{
			var parameters = new object[] { templatePath };
			// Uses the same one-argument and two-argument pattern as SendSingleMail.
			return bool.Parse(record.GetType().InvokeMember("SendSingleMailDialog", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool SendSingleMailDialog(string templatePath, string files)
		{
			var parameters = new object[] { templatePath, files };
			return bool.Parse(record.GetType().InvokeMember("SendSingleMailDialog", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString()); ;
		}

		public bool SetContentsByFormula(string fieldName, string formula)
		{
			var parameters = new object[] { fieldName, formula };
			// fieldName comes first and the formula second, so this call names the field being
			// written.
			return bool.Parse(record.GetType().InvokeMember("SetContentsByFormula", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString());
		}

		public bool SetContentsByName(string fieldName, string contents)
		{
			var parameters = new object[] { fieldName, contents };
			// The contents are passed as a string; SetContentsValueByName and
			// SetContentsValueByFormula take the value in another form.
			return bool.Parse(record.GetType().InvokeMember("SetContentsByName", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString());
		}

		public bool SetContentsByNameFromFile(string fieldName, string fileName)
		{
			var parameters = new object[] { fieldName, fileName };
			return bool.Parse(record.GetType().InvokeMember("SetContentsByNameFromFile", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString());
		}

		public bool SetContentsByNameToNull(string fieldName)
		{
			var parameters = new object[] { fieldName };
			// Only the field name is sent.
			return bool.Parse(record.GetType().InvokeMember("SetContentsByNameToNull", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString());
		}

		public bool SetContentsValueByFormula(string fieldName, object formula)
		{
			// The value is typed as object and passed unchanged, so any type the target accepts
			// can be supplied.
			var parameters = new object[] { fieldName, formula};
			return bool.Parse(record.GetType().InvokeMember("SetContentsValueByFormula", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString());
		}

		public bool SetContentsValueByName(string fieldName, string content)
		{
			var parameters = new object[] { fieldName, content };
			// The content parameter is a string here, even though the method name takes a value,
			// so non-text values must be converted to text by the caller.
			return bool.Parse(record.GetType().InvokeMember("SetContentsValueByName", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString());

		}

		public bool TransferData(string transferTemplate)
		{
			var parameters = new object[] { transferTemplate};
			return bool.Parse(record.GetType().InvokeMember("TransferData", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters).ToString());
		}

		public RecordSet GetRelationalRecordSet(string relationField)
		{
			var parameters = new object[] { relationField };
			// Takes the raw result without ToString, so a null result does not throw here.
			object r = record.GetType().InvokeMember("GetRelationalRecordSet", System.Reflection.BindingFlags.InvokeMethod, null, record, parameters);
			// A null result becomes a null RecordSet rather than a wrapper, so callers must check
			// for null before using it; any other result is wrapped.
			return (r == null) ? null : new RecordSet(r);
		}

		public bool Unlock()
		{
			// Unlock also goes through bool.Parse, so a result that does not read as True or False
			// throws.
			return bool.Parse(record.GetType().InvokeMember("Unlock", System.Reflection.BindingFlags.InvokeMethod, null, record, null).ToString());
		}
  }
}
