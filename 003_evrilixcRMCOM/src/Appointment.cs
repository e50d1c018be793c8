using System;
using System.Reflection;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	#region Appointment	

	/// <summary>
	/// An appointment of an <see cref="Activities"/> collection.
	/// </summary>
	public class Appointment : IDisposable
	{
		/// <summary>
		/// Late-bound reference to the application's appointment object; every member goes through
		/// InvokeMember on its runtime type.
		/// </summary>
		object appointment;
		Finalizer finalizer;

		internal Appointment(object appointment)
		{
			this.appointment = appointment;
			// The Finalizer holds the same reference so that both Dispose and the destructor
			// release it through one path.
			this.finalizer = new Finalizer(this.appointment);
		
			// Safe the Object Reference in a list that every COM Object will be added to. If the main class assembly (cRM.CSharpScript) will be unloaded,
			// all objects that are still in the list will be disposed in the destructor of the main class.
			ObjectRefList.Instance.Add(this);
			// Creation and disposal are traced so leaked wrappers can be matched up in the trace
			// output.
			Trace.WriteLine(">>>>>>>>>>> Creating Appointment!");
		}

		/// <summary>
		/// Dispose the COM object if this instance is destroyed.
		/// </summary>
		~Appointment()
		{
			// Runs on the finalizer thread when a script never called Dispose; it takes the same
			// path as an explicit Dispose.
			this.Dispose();
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the underlying COM object.
		/// </summary>
		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) Appointment!");

			// Dispose may be reached twice, once by the script and once by the destructor, so it
			// only delegates to the Finalizer when one exists.
			if(finalizer!=null)
				this.finalizer.Dispose();
		}
		#endregion

		#region Public members


		/// <summary>
		/// Indicates whether <see cref="Appointment"/> is null or not.
		/// </summary>
		/// <returns><b>true</b> if the result equals <b>null</b>.<br>
		/// <b>false</b> if the result does not equal <b>null</b>.</returns>		
		public bool IsNull()
		{
			// Wrappers returned by this library are only built over non-null objects, so this is
			// false for them.
			if(appointment == null)
				return true;
			else
				return false;
		}


		// *******
		// Methods
		// *******
		/// <summary>
		/// Clears locally stored recurrence pattern information of an appointment.
		/// </summary>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool ClearRecurrencePattern()
		{
			// The result is converted through its string form, so bool.Parse throws
			// FormatException unless the text is "True" or "False" in any case.
			return bool.Parse(appointment.GetType().InvokeMember("ClearRecurrencePattern", BindingFlags.InvokeMethod, null, appointment, null).ToString());
		}

							 
		/// <summary>
		/// Displays the View dialog window of an appointment.
		/// </summary>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool Display()
		{
			return bool.Parse(appointment.GetType().InvokeMember("Display", BindingFlags.InvokeMethod, null, appointment, null).ToString());
		}


		/// <summary>
		/// Displays the View dialog window of an appointment.
		/// </summary>
		/// <param name="modal">Indicates whether the dialog window is displayed in a modal or modeless state.</param>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool Display(bool modal)
		{
			object[] Param = { modal } ;
			// The argument array order must match the positional parameters of the late-bound
			// method.
			return bool.Parse(appointment.GetType().InvokeMember("Display", BindingFlags.InvokeMethod, null, appointment, Param).ToString());
		}
					 
		
		/// <summary>
		/// Exports an appointment as RFC2445-compliant iCal file.
		/// </summary>
		/// <param name="savePath">The path and file name of an exported .ics file.</param>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool ExportAsiCal(string savePath)
		{
			object[] Param = {savePath} ;
			return bool.Parse(appointment.GetType().InvokeMember("ExportAsiCal", BindingFlags.InvokeMethod, null, appointment, Param).ToString());
		}

		/// <summary>
		/// Removes an appointment from the database and releases its object reference.
		/// </summary>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool Remove()
		{
			// After a successful Remove the application has released the object, so later members
			// on this wrapper should not be used.
			return bool.Parse(appointment.GetType().InvokeMember("Remove", BindingFlags.InvokeMethod, null, appointment, null).ToString());
		}
		

		/// <summary>
		/// Saves an appointment in the database.
		/// </summary>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool Save()
		{
			return bool.Parse(appointment.GetType().InvokeMember("Save", BindingFlags.InvokeMethod, null, appointment, null).ToString());
		}



		// **********
		// Properties
		// **********

		/// <summary>
		/// Activity data (for internal use only).
		/// </summary>
		public string ActionData
		{   
			get
			{			
				// ToString is called on the returned value, so a null result from the application
				// throws NullReferenceException instead of returning null.
				return appointment.GetType().InvokeMember("ActionData", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("ActionData", BindingFlags.SetProperty, null, appointment, Param);
			}
		}
		 
		/// <summary>
		/// Activity ID (for internal use only).
		/// </summary>
		public string ActionID
		{   
			get
			{			
				return appointment.GetType().InvokeMember("ActionID", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{

				object[] Param = {value};
				appointment.GetType().InvokeMember("ActionID", BindingFlags.SetProperty, null, appointment, Param);
			}
		}
		
		 
		/// <summary>
		/// The type of the activity.
		/// </summary>
		public long ActionType
		{
			get
			{
				// Numeric values go through long.Parse on the string form, which throws
				// FormatException for empty or non-integer text and OverflowException beyond the
				// long range.
				return long.Parse(appointment.GetType().InvokeMember("ActionType", BindingFlags.GetProperty, null, appointment, null).ToString());
			}
			set
			{
				object[] param = {value};
				appointment.GetType().InvokeMember("ActionType", BindingFlags.SetProperty, null, appointment, param);
			}
		}

		/// <summary>
		/// Indicates if an appointment is an all day event.
		/// </summary>
		public bool AllDayEvent
		{
			get
			{
				// The getter asks for "AllDayevent" and the setter for "AllDayEvent"; the spelling
				// passed here is what gets looked up.
				return bool.Parse(appointment.GetType().InvokeMember("AllDayevent", BindingFlags.GetProperty, null, appointment, null).ToString());
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("AllDayEvent", BindingFlags.SetProperty, null, appointment, Param);
			}
		}


		/// <summary>
		/// Identifies the person or persons to an appointment.
		/// </summary>
		public Attendees Attendees
		{
			get
			{
				// A null result yields null rather than an empty wrapper, so callers must test
				// before using the collection.
				object attendees = appointment.GetType().InvokeMember("Attendees", BindingFlags.GetProperty, null, appointment, null);
				if(attendees != null)
					return new Attendees(attendees);
				else
					return null;
			}
		}		

		/// <summary>
		/// The body of an appointment in HTML format.
		/// </summary>
		public string Body
		{   
			get
			{			
				return appointment.GetType().InvokeMember("Body", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("Body", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// The body of an appointment in Plain Text format.
		/// </summary>
		public string BodyPlain
		{   
			get
			{			
				return appointment.GetType().InvokeMember("BodyPlain", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("BodyPlain", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// Categories assigned to an appointment.
		/// </summary>
		public Categories Categories
		{
			get
			{
				object categories = appointment.GetType().InvokeMember("Categories", BindingFlags.GetProperty, null, appointment, null);
				if(categories != null)
					return new Categories(categories);
				else
					return null;
			}
		}

		/// <summary>
		/// The recent change date of the appointment.
		/// </summary>
		public string ChangeDate
		{   
			get
			{			
				return appointment.GetType().InvokeMember("ChangeDate", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("ChangeDate", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// The user that changed an appointment the recent time.
		/// </summary>
		public string ChangeUser
		{   
			get
			{			
				return appointment.GetType().InvokeMember("ChangeUser", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("ChangeUser", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		 
		/// <summary>
		/// The name of the contact assigned to an appointment.
		/// </summary>
		public string Contact
		{   
			get
			{			
				return appointment.GetType().InvokeMember("Contact", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("Contact", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// The creation date of an appointment.
		/// </summary>
		public DateTime CreationDate
		{   
			get
			{			
				// The date arrives as text and DateTime.Parse reads it with the current culture,
				// so the format must match that culture or FormatException is thrown.
				return DateTime.Parse(appointment.GetType().InvokeMember("CreationDate", BindingFlags.GetProperty, null, appointment, null).ToString());
			}
		}

		/// <summary>
		/// The user that created an appointment.
		/// </summary>
		public string CreationUser
		{   
			get
			{			
				return appointment.GetType().InvokeMember("CreationUser", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
		}

		/// <summary>
		/// The end date of an appointment.
		/// </summary>
		public DateTime End
		{   
			get
			{			
				return DateTime.Parse(appointment.GetType().InvokeMember("End", BindingFlags.GetProperty, null, appointment, null).ToString());
			}
			set
			{
				// The DateTime is passed as a boxed value and converted by the interop layer, not
				// formatted as text like the getter reads it.
				object[] Param = {value};
				appointment.GetType().InvokeMember("End", BindingFlags.SetProperty, null, appointment, Param);
			}
		}
				
		/// <summary>
		/// External user data 1 (for internal use only).
		/// </summary>
		public string ExtUserData1
		{   
			get
			{			
				return appointment.GetType().InvokeMember("ExtUserData1", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("ExtUserData1", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// External user data 2 (for internal use only).
		/// </summary>
		public string ExtUserData2
		{   
			get
			{			
				return appointment.GetType().InvokeMember("ExtUserData2", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("ExtUserData2", BindingFlags.SetProperty, null, appointment, Param);
			}
		}		
		
		/// <summary>
		/// The name of the database to which an appointment linked.
		/// </summary>
		public string HostDatabase
		{   
			get
			{			
				return appointment.GetType().InvokeMember("HostDatabase", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("HostDatabase", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// The unique identifier of the linked record.
		/// </summary>
		public string HostID
		{   
			get
			{			
				return appointment.GetType().InvokeMember("HostID", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("HostID", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// The unique identifier of the record to which an appointment is linked.
		/// </summary>
		public string HostRecordID
		{   
			get
			{			
				return appointment.GetType().InvokeMember("HostRecordID", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("HostRecordID", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// Indicates if an appointment is a recurring date.
		/// </summary>
		public bool IsRecurring
		{
			get
			{
				return bool.Parse(appointment.GetType().InvokeMember("IsRecurring", BindingFlags.GetProperty, null, appointment, null).ToString());
			}
		}
																									 
		
		/// <summary>
		/// The priority of an appointment.
		/// </summary>
		public long Importance
		{   
			get
			{			
				return long.Parse(appointment.GetType().InvokeMember("Importance", BindingFlags.GetProperty, null, appointment, null).ToString());
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("Importance", BindingFlags.SetProperty, null, appointment, Param);
			}
		}
	
				
		/// <summary>
		/// A Links collection that holds links to records or other appointments.
		/// </summary>
		public Links Links
		{
			get
			{
				// Each read returns a new Links wrapper registered in ObjectRefList; repeated
				// reads add one entry each.
				object links = appointment.GetType().InvokeMember("Links", BindingFlags.GetProperty, null, appointment, null);
				if(links != null)
					return new Links(links);
				else
					return null;
			}
		}	

		/// <summary>
		/// The location of an appointment.
		/// </summary>
		public string Location
		{   
			get
			{			
				return appointment.GetType().InvokeMember("Location", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("Location", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// Indicates if an appointment is marked as private.
		/// </summary>
		public bool Private
		{
			get
			{
				return bool.Parse(appointment.GetType().InvokeMember("Private", BindingFlags.GetProperty, null, appointment, null).ToString());
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("Private", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// The recurrence pattern of a recurring appointment.
		/// </summary>
		public RecurrencePattern RecurrencePattern
		{
			get
			{
				// Returns null when the application gives no pattern.
				object recurrencePattern = appointment.GetType().InvokeMember("RecurrencePattern", BindingFlags.GetProperty, null, appointment, null);
				if(recurrencePattern != null)
					return new RecurrencePattern(recurrencePattern);
				else
					return null;
			}
		}

		/// <summary>
		/// Indicates if a reminder for an appointment is enabled.
		/// </summary>
		public bool Reminder
		{   
			get
			{			
				return bool.Parse(appointment.GetType().InvokeMember("Reminder", BindingFlags.GetProperty, null, appointment, null).ToString());
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("Reminder", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// The minutes until an appointment starts when an reminder window is displayed.
		/// </summary>
		public long ReminderMinutesBeforeStart
		{
			get
			{
				return long.Parse(appointment.GetType().InvokeMember("ReminderMinutesBeforeStart", BindingFlags.GetProperty, null, appointment, null).ToString());
			}
			set
			{
				object [] Param = {value};
				appointment.GetType().InvokeMember("ReminderMinutesBeforeStart", BindingFlags.SetProperty, null, appointment, Param);
			}
		}	

		/// <summary>
		/// The start date of an appointment.
		/// </summary>
		public DateTime Start
		{   
			get
			{			
				// Parsed the same way as CreationDate, using the current culture.
				return DateTime.Parse(appointment.GetType().InvokeMember("Start", BindingFlags.GetProperty, null, appointment, null).ToString());
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("Start", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// The subject of an appointment.
		/// </summary>
		public string Subject
		{   
			get
			{			
				return appointment.GetType().InvokeMember("Subject", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("Subject", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// The time stamp of an appointment (for internal use only).
		/// </summary>
		public string TimeStamp
		{   
			get
			{			
				return appointment.GetType().InvokeMember("TimeStamp", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("TimeStamp", BindingFlags.SetProperty, null, appointment, Param);
			}
		}

		/// <summary>
		/// The unique identifier of an appointment.
		/// </summary>
		public string UniqueID
		{   
			get
			{			
				return appointment.GetType().InvokeMember("UniqueID", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
		}

		/// <summary>
		/// The user of an appointment.
		/// </summary>
		public string User
		{   
			get
			{			
				return appointment.GetType().InvokeMember("User", BindingFlags.GetProperty, null, appointment, null).ToString();
			}
			set
			{
				object[] Param = {value};
				appointment.GetType().InvokeMember("User", BindingFlags.SetProperty, null, appointment, Param);
			}
		}	
		#endregion
	}
	#endregion
}
