/*
 * Wraps a late-bound COM automation object registered under the "cRM.Application" ProgID and
 * exposes some of its members through reflection calls. The public constructors either attach to a
 * running instance, create a new one, or ask a running instance for the one tied to a given
 * process id. On success, each constructor puts the COM object in a Finalizer and registers the
 * wrapper in ObjectRefList.Instance. Dispose and the destructor both hand release to that
 * Finalizer. The properties read members by name with InvokeMember, then convert the result to a
 * string or wrap it in a Project.
 */
namespace evrilix.cRM.COM
{
	using System;
	using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class cRMApplication : IDisposable
    {
        /// <summary>
        /// Holds the wrapped COM object; null means nothing is wrapped, which IsNull reports.
        /// </summary>
        private dynamic application = null;
        private Finalizer finalizer;
        private string progID = "cRM.Application";

        public cRMApplication(EApplicationStartType eStartFlag)
        {
            try
            {
                switch (eStartFlag)
                {
                    case EApplicationStartType.CreateInstanceWhenNotRunning:
                        try
                        {
                            // GetActiveObject throws COMException when no instance is registered
                            // as running, and that exception triggers the fallback of creating
                            // one.
                            application = Marshal.GetActiveObject(progID);
                        }
                        catch (COMException)
                        {
                            // Passing true makes GetTypeFromProgID throw if the ProgID is
                            // unregistered; the outer generic handler then nulls application, so
                            // the check below reports it.
                            application = Activator.CreateInstance(Type.GetTypeFromProgID(progID, true));
                        }
                        break;
                    case EApplicationStartType.CreateAlwaysNewInstance:
                        application = Activator.CreateInstance(Type.GetTypeFromProgID(progID));
                        break;
                    default:
                        // The catch below rethrows this unchanged instead of letting the generic
                        // handler swallow it.
                        throw (new ArgumentNullException("no valid startflag used!"));
                }
            }
            catch (ArgumentNullException)
            {
                throw;
            }
            catch (Exception)
            {
                // Any other failure during attach or creation becomes null, so the single check
                // below reports every such case with one message.
                application = null;
            }
            if (application == null)
            {
                throw (new ArgumentNullException("Unable to create COM-Instance for evrilix Relationship Manager! Please verifiy that the cRM-OLE-Object has been correctly registered on your system."));
            }
            else
            {
                finalizer = new Finalizer(application);
                ObjectRefList.Instance.Add(this);
                Trace.WriteLine(">>>>>>>>>>> Creating cRMApplication!");
            }
        }
        /// <summary>
        /// Wraps an already obtained COM object and registers it the same way as the public
        /// constructors.
        /// </summary>
        private cRMApplication(object olecRMApp)
        {
            if (olecRMApp == null)
            {
                throw (new ArgumentNullException("Unable to create COM-Instance for evrilix Relationship Manager"));
            }
            else
            {
                application = olecRMApp;
                finalizer = new Finalizer(application);
                ObjectRefList.Instance.Add(this);
                Trace.WriteLine(">>>>>>>>>>> Creating cRMApplication!");
            }

        }
        /// <summary>
        /// Requires processID above zero. If no instance is running, GetActiveObject throws a
        /// COMException that this constructor does not catch. The running instance's
        /// GetcRMByProcessID member picks the matching instance.
        /// </summary>
        public cRMApplication(uint processID, bool alwaysReturnInstance)
        {
            object currentObject = null;
            if (processID > 0)
            {
                currentObject = Marshal.GetActiveObject(progID);
                if (currentObject != null)
                {
                    object[] args = new object[1] { processID };
                    object objResult = currentObject.GetType().InvokeMember(
                            "GetcRMByProcessID",
                            System.Reflection.BindingFlags.InvokeMethod,
                            null, currentObject, args);

                    if (objResult != null)
                    {
                        application = objResult;
                        finalizer = new Finalizer(application);
                    }
                    else if (alwaysReturnInstance)
                    {
                        application = currentObject;
                        finalizer = new Finalizer(application);
                    }
                    else
                    {
                        finalizer = new Finalizer(application);
                        application = null;
                        throw (new ArgumentNullException(string.Format("Unable to find COM-Instance for evrilix Relationship Manager with process id '{0}'", processID)));
                    }
                }
                else throw (new ArgumentNullException("Unable to find any COM-Instance for evrilix Relationship Manager"));
            }
            else throw (new ArgumentNullException("Invalid process id (> 0)"));
            // Only reached on the success paths, because every failure branch above throws first.
            ObjectRefList.Instance.Add(this);
            Trace.WriteLine(">>>>>>>>>>> Creating cRMApplication!");
        }
        ~cRMApplication()
        {
            Dispose();
        }
        public void Dispose()
        {
            Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) cRMApplication!");
            // finalizer stays null when a constructor threw before creating it.
            if (finalizer != null)
                finalizer.Dispose();
        }
        public bool IsNull()
        {
            return (application == null);
        }
		
		// --- properties ---
		public string AppDir
		{
			get
			{
            	// ToString is called on the raw result, so a null return from the COM member
            	// raises NullReferenceException.
            	return application.GetType().InvokeMember("AppDir", System.Reflection.BindingFlags.GetProperty, null, application, null).ToString();
			}
		}
		
		
		// --- properties ---
		public string ServerAppDir
		{
			get
			{
            	return application.GetType().InvokeMember("ServerAppDir", System.Reflection.BindingFlags.GetProperty, null, application, null).ToString();
			}
		}
		
		
		// --- properties ---
		public string AppTitle
		{
			get
			{
            	return application.GetType().InvokeMember("AppTitle", System.Reflection.BindingFlags.GetProperty, null, application, null).ToString();
			}
		}
		
		
		// --- properties ---
		public Project CurrentProject
		{
			get
			{
            	// Unlike the string properties, this uses InvokeMethod, and a null result yields
            	// null instead of a Project wrapper.
            	object project = application.GetType().InvokeMember("CurrentProject", System.Reflection.BindingFlags.InvokeMethod, null, application, null);
				if (project == null)
				{	
					return null;
				}
				else
				{
					return (new Project(project));
				}
			}
		}
		
	}
}
