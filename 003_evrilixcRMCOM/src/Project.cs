/*
 * Wraps a late-bound project object and exposes its properties and methods by calling them by name
 * through Type.InvokeMember. Calls take three shapes. Object results are wrapped in new wrapper
 * types such as ListViews, View, Users or ListViewConfigs, with null passed through as null.
 * Scalar results are converted with ToString and then parsed with Boolean.Parse or Int64.Parse.
 * Void calls discard whatever comes back. The constructor refuses a null object, hands the object
 * to a Finalizer and registers the wrapper in ObjectRefList, and Dispose disposes that Finalizer.
 * CheckVATID is the only call that passes arguments by reference and copies them back afterwards.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace evrilix.cRM.COM
{
    /// <summary>
    /// Nothing is cached: every property read and method call goes to the wrapped object again. Two
    /// reads of the same property can return different values, and object-valued reads always
    /// produce separate wrapper instances.
    /// </summary>
    public class Project : IDisposable
    {
        #region Fields

        /// <summary>
        /// This is never null after construction succeeds, because the constructor throws first.
        /// Every member relies on that and calls into it without its own check.
        /// </summary>
        private object project = null;
        private Finalizer finalizer = null;

        #endregion

        #region Constructor and Destructor

        internal Project(Object project)
        {
            // This check runs before any field is set, so a rejected object is never handed to the
            // Finalizer or added to ObjectRefList. ListViews and ListViewConfigs accept null
            // instead.
            if (project == null)
            {
                throw new ArgumentNullException("Parameter 'project' is null!");
            }

            this.project = project;

            // we need this in order to keep track on unmanaged code objects
            this.finalizer = new Finalizer(this.project);

            // keep an instance of our wrapper
            ObjectRefList.Instance.Add(this);
            Trace.WriteLine(">>>>>>>>>>> Creating Project!");
        }

        ~Project()
        {
            Dispose();
        }

        /// <summary>
        /// Dispose only forwards to the Finalizer created in the constructor and leaves the project
        /// field unchanged. It can be reached twice: once from code and again from the destructor.
        /// </summary>
        public void Dispose()
        {
            Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) Project!");
            // The destructor also runs for an instance whose constructor threw on a null argument,
            // and finalizer is still null then, which this check handles.
            if (this.finalizer != null)
                this.finalizer.Dispose();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each read creates and registers a new ListViews wrapper around the collection the
        /// project returns. A null result returns null instead.
        /// </summary>
        public ListViews ActiveViews
        {
            get
            {
                object retVal = project.GetType().InvokeMember("ActiveViews",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null);

                if (retVal != null)
                {
                    return new ListViews(retVal);
                }
                return null;
            }
        }

        /// <summary>
        /// This uses the same wrap-if-not-null pattern: a CompanyInfo wrapper is built only around
        /// a non-null result.
        /// </summary>
        public CompanyInfo CompanyInfo
        {
            get
            {
                object retVal = project.GetType().InvokeMember("CompanyInfo",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null);

                if (retVal != null)
                {
                    return new CompanyInfo(retVal);
                }
                return null;
            }
        }

        /// <summary>
        /// String getters like this one call ToString on the result directly, so a null result
        /// throws NullReferenceException instead of returning null.
        /// </summary>
        public string CurrentUser
        {
            get
            {
                return project.GetType().InvokeMember("CurrentUser",
                                                      System.Reflection.BindingFlags.GetProperty,
                                                      null,
                                                      project,
                                                      null).ToString();
            }
        }

        public string DatabaseName
        {
            get
            {
                return project.GetType().InvokeMember("DatabaseName",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null).ToString();
            }
        }

        /// <summary>
        /// The number is round-tripped through its text form and Int64.Parse. Text that is not a
        /// whole number in the long range throws FormatException or OverflowException.
        /// </summary>
        public long DBSystemType
        {
            get
            {
                return Int64.Parse(project.GetType().InvokeMember("DBSystemType",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null).ToString());
            }
        }

        public long DBSystemVersion
        {
            get
            {
                return Int64.Parse(project.GetType().InvokeMember("DBSystemVersion",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null).ToString());
            }
        }

        public string Description
        {
            get
            {
                return project.GetType().InvokeMember("Description",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null).ToString();
            }
        }

        /// <summary>
        /// This uses the same wrap-if-not-null pattern as ActiveViews, written with a local that
        /// defaults to null.
        /// </summary>
        public DocMngr DocMngr
        {
            get
            {
                DocMngr retVal = null;
                object docMngr = project.GetType().InvokeMember("DocMngr",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null);

                if (docMngr != null)
                {
                    retVal = new DocMngr(docMngr);
                }
                return retVal;
            }
        }

        public string FilePath
        {
            get
            {
                return project.GetType().InvokeMember("FilePath",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null).ToString();
            }
        }

        public string ID
        {
            get
            {
                return project.GetType().InvokeMember("ID",
                                                        System.Reflection.BindingFlags.GetProperty,
                                                        null,
                                                        project,
                                                        null).ToString();
            }
        }

        /// <summary>
        /// The text of IsDirty must read "True" or "False", ignoring case and surrounding white
        /// space, or Boolean.Parse throws FormatException.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return Boolean.Parse(project.GetType().InvokeMember("IsDirty",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null).ToString());
            }
        }

        public string Name
        {
            get
            {
                return project.GetType().InvokeMember("Name",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null).ToString();
            }
        }

        public string ProjectDir
        {
            get
            {
                return project.GetType().InvokeMember("ProjectDir",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null).ToString();
            }
        }

        /// <summary>
        /// A TimeManager wrapper is built only when the callee returns an object; otherwise the
        /// local stays null and is returned.
        /// </summary>
        public TimeManager TimeManager
        {
            get
            {
                TimeManager retVal = null;
                object timeManager = project.GetType().InvokeMember("timemanager",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null);

                if (timeManager != null)
                {
                    retVal = new TimeManager(timeManager);
                }
                return retVal;
            }
        }

        public string Title
        {
            get
            {
                return project.GetType().InvokeMember("Title",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null).ToString();
            }
        }

        /// <summary>
        /// Each access returns a new Users wrapper, or null when the project returns nothing.
        /// </summary>
        public Users Users
        {
            get
            {
                Users retVal = null;
                object users = project.GetType().InvokeMember("Users",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null);
               
                if (users != null)
                {
                    retVal = new Users(users);
                }
                return retVal;
            }
        }

        /// <summary>
        /// This returns the view configuration collection wrapped in ListViewConfigs, which can
        /// then be enumerated or searched with ItemByName.
        /// </summary>
        public ListViewConfigs ViewConfigs
        {
            get
            {
                ListViewConfigs retVal = null;
                object viewConfigs = project.GetType().InvokeMember("ViewConfigs",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null);

                if (viewConfigs != null)
                {
                    retVal = new ListViewConfigs(viewConfigs);
                }
                return retVal;
            }
        }

        /// <summary>
        /// Null handling is the same as in the other object-valued getters, written here as an
        /// if/else.
        /// </summary>
        public EmailTool EmailTool
        {
            get
            {
                object emailTool = project.GetType().InvokeMember("EmailTool",
                                                                System.Reflection.BindingFlags.GetProperty,
                                                                null,
                                                                project,
                                                                null);

                if (emailTool == null)
                    return null;
                else
                    return new EmailTool(emailTool);
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// These two attributes hide the method from property grids and from code completion in
        /// editors. It stays public and callable.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string DBAuthenticationInfo(string key)
        {
            object[] args = { key };
            // The key is passed as an argument to a GetProperty call, so it reads a parameterized
            // property of the project object rather than invoking a method.
            return project.GetType().InvokeMember("DBAuthenticationInfo", System.Reflection.BindingFlags.GetProperty, null, project, args).ToString();
        }

        /// <summary>
        /// Sends six input strings and a print flag, plus eleven ref strings, in one late-bound
        /// call. The callee can write into the eleven ref slots, and those values are copied back
        /// to the caller's variables after it returns. The incoming values of the ref strings are
        /// sent along too. The boolean result is parsed from the text of the return value.
        /// </summary>
        public bool CheckVATID(
            string VATID_1,
            string VATID_2,
            string company,
            string city,
            string ZIP,
            string street,
            bool print,
            ref string date,
            ref string time,
            ref string errorCode,
            ref string resultName,
            ref string resultCity,
            ref string resultZIP,
            ref string resultStreet,
            ref string validFrom,
            ref string validTo,
            ref string connectionError,
            ref string responeStream)
        {
            // Order in this array matters. Positions 0 to 6 are the inputs and positions 7 to 17
            // are the ref values in signature order; these indexes must match the ones marked in
            // mod and the ones read back after the call.
            object[] args = { VATID_1, VATID_2, company, city, 
                              ZIP, street, print, date, time, errorCode,
                              resultName, resultCity, resultZIP, resultStreet,
                              validFrom, validTo, connectionError, responeStream };

            // One modifier covers all 18 arguments. Each entry set to true marks that argument as
            // by-reference, so the callee's writes for indexes 7 to 17 land back in args.
            ParameterModifier mod = new ParameterModifier(18);
            mod[7] = true;
            mod[8] = true;
            mod[9] = true;
            mod[10] = true;
            mod[11] = true;
            mod[12] = true;
            mod[13] = true;
            mod[14] = true;
            mod[15] = true;
            mod[16] = true;
            mod[17] = true;
            // InvokeMember takes an array of ParameterModifier, one per signature being matched,
            // hence the single-element array.
            ParameterModifier[] mods = { mod };

            // The trailing nulls leave the culture and the named-parameter list unset. Any return
            // value, including null, is kept for the final parse.
            object retVal =  project.GetType().InvokeMember("CheckVATID", System.Reflection.BindingFlags.InvokeMethod, null, project, args, mods, null, null);
            // Results are read back by position: after the call, args[7] holds date, args[9]
            // errorCode and args[17] responeStream. ToString on a slot the callee set to null
            // throws NullReferenceException.
            date = args[7].ToString();
            time = args[8].ToString();
            errorCode = args[9].ToString();
            resultName = args[10].ToString();
            resultCity = args[11].ToString();
            resultZIP = args[12].ToString();
            resultStreet = args[13].ToString();
            validFrom = args[14].ToString();
            validTo = args[15].ToString();
            connectionError = args[16].ToString();
            responeStream = args[17].ToString();
            // A null return value throws NullReferenceException here, and text other than "True"
            // or "False" throws FormatException.
            return Boolean.Parse(retVal.ToString());
        }

        /// <summary>
        /// The three-argument form sends no silent value at all, so the call carries three
        /// arguments, not four with a filled-in default.
        /// </summary>
        public bool ExecuteInstantReportByDescription(string media, string outputFileName, string reportName)
        {
            object[] args = { media, outputFileName, reportName };
            return Boolean.Parse(project.GetType().InvokeMember("ExecuteInstantReportByDescription", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString());
        }

        /// <summary>
        /// This adds silent as the fourth argument of the same late-bound member, and the boolean
        /// result is parsed in the same way.
        /// </summary>
        public bool ExecuteInstantReportByDescription(string media, string outputFileName, string reportName, bool silent)
        {
            object[] args = { media, outputFileName, reportName, silent };
            return Boolean.Parse(project.GetType().InvokeMember("ExecuteInstantReportByDescription", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString());
        }

        /// <summary>
        /// These name-based overloads mirror the description-based pair, with the same three- or
        /// four-argument shapes sent to a different member.
        /// </summary>
        public bool ExecuteInstantReportByName(string media, string outputFileName, string reportName)
        {
            object[] args = { media, outputFileName, reportName };
            return Boolean.Parse(project.GetType().InvokeMember("ExecuteInstantReportByName", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString());
        }

        public bool ExecuteInstantReportByName(string media, string outputFileName, string reportName, bool silent)
        {
            object[] args = { media, outputFileName, reportName, silent };
            return Boolean.Parse(project.GetType().InvokeMember("ExecuteInstantReportByName", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString());
        }

        /// <summary>
        /// The script text is passed unchanged. A result whose text is not "True" or "False" makes
        /// Boolean.Parse throw FormatException.
        /// </summary>
        public bool ExecuteScriptByCode(string code)
        {
            object[] args = { code };
            return Boolean.Parse(project.GetType().InvokeMember("ExecuteScriptByCode", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString());
        }

        /// <summary>
        /// This passes only the script path; the boolean outcome is parsed from the callee's result
        /// as in the other Execute methods.
        /// </summary>
        public bool ExecuteScriptByFilename(string scriptFilePath)
        {
            object[] args = { scriptFilePath };
            return Boolean.Parse(project.GetType().InvokeMember("ExecuteScriptByFilename", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString());
        }

        public bool ExecuteWorkflowByFilename(string filePath)
        {
            object[] args = { filePath };
            return Boolean.Parse(project.GetType().InvokeMember("ExecuteWorkflowByFilename", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString());
        }

        /// <summary>
        /// The two paths go to the callee in source-then-destination order, and the boolean result
        /// is parsed from its text.
        /// </summary>
        public bool FetchConfigFile(string srcFilePath, string destFilePath)
        {
            object[] args = { srcFilePath, destFilePath };
            return Boolean.Parse(project.GetType().InvokeMember("FetchConfigFile", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString());
        }

        /// <summary>
        /// The default string is sent to the callee together with the name. This method does not
        /// substitute it itself; it returns whatever text the callee gives back.
        /// </summary>
        public string GetGlobalProperty(string name, string sDefault)
        {
            object[] args = { name, sDefault };
            return project.GetType().InvokeMember("GetGlobalProperty", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString();
        }

        /// <summary>
        /// Each GetMessageText overload sends exactly as many arguments as it receives, from two up
        /// to seven, to the same member. No unused parameter slots are padded.
        /// </summary>
        public string GetMessageText(string resourceFile, string id)
        {
            object[] args = { resourceFile, id };
            return project.GetType().InvokeMember("GetMessageText", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString();
        }

        public string GetMessageText(string resourceFile, string id, string param1)
        {
            object[] args = { resourceFile, id, param1 };
            return project.GetType().InvokeMember("GetMessageText", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString();
        }

        public string GetMessageText(string resourceFile, string id, string param1, string param2)
        {
            object[] args = { resourceFile, id, param1, param2 };
            return project.GetType().InvokeMember("GetMessageText", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString();
        }

        public string GetMessageText(string resourceFile, string id, string param1, string param2, string param3)
        {
            object[] args = { resourceFile, id, param1, param2, param3 };
            return project.GetType().InvokeMember("GetMessageText", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString();
        }

        public string GetMessageText(string resourceFile, string id, string param1, string param2, string param3, string param4)
        {
            object[] args = { resourceFile, id, param1, param2, param3, param4 };
            return project.GetType().InvokeMember("GetMessageText", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString();
        }

        public string GetMessageText(string resourceFile, string id, string param1, string param2, string param3, string param4, string param5)
        {
            object[] args = { resourceFile, id, param1, param2, param3, param4, param5 };
            return project.GetType().InvokeMember("GetMessageText", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString();
        }

        /// <summary>
        /// The name and default value are forwarded as-is, and a null result throws
        /// NullReferenceException on ToString.
        /// </summary>
        public string GetSessionProperty(string name, string defaultValue)
        {
            object[] args = { name, defaultValue };
            return project.GetType().InvokeMember("GetSessionProperty", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString();
        }

        /// <summary>
        /// Same shape as GetGlobalProperty: the name and default go to the callee, which supplies
        /// the returned text.
        /// </summary>
        public string GetUserProperty(string name, string sDefault)
        {
            object[] args = { name, sDefault };
            return project.GetType().InvokeMember("GetUserProperty", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString();
        }

        /// <summary>
        /// The value is passed alone, and the boolean answer is parsed from the callee's result
        /// text.
        /// </summary>
        public bool IsValueBlacklisted(string value)
        {
            object[] args = { value };
            return Boolean.Parse(project.GetType().InvokeMember("IsValueBlacklisted", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString());
        }

        /// <summary>
        /// The source and destination file paths are forwarded in that order, with a boolean result
        /// parsed from text.
        /// </summary>
        public bool MinifyScriptFile(string sourceFile, string destinationFile)
        {
            object[] args = { sourceFile, destinationFile };
            return Boolean.Parse(project.GetType().InvokeMember("MinifyScriptFile", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString());
        }

        /// <summary>
        /// Returns a new View wrapper around the callee's result, or null when the callee returns
        /// nothing.
        /// </summary>
        public View OpenActiveViewByName(string viewName)
        {
            object[] args = { viewName };
            object retVal = project.GetType().InvokeMember("OpenActiveViewByName", System.Reflection.BindingFlags.InvokeMethod, null, project, args);
            if (retVal != null)
            {
                return new View(retVal);
            }
            return null;
        }

        /// <summary>
        /// The one-argument form passes only the view name. The two-argument overload below adds
        /// initialFilter as a second argument to the same member.
        /// </summary>
        public View OpenNewViewByName(string viewName)
        {
            object[] args = { viewName };
            object retVal = project.GetType().InvokeMember("OpenNewViewByName", System.Reflection.BindingFlags.InvokeMethod, null, project, args);
            if (retVal != null)
            {
                return new View(retVal);
            }
            return null;
        }

        public View OpenNewViewByName(string viewName, string initialFilter)
        {
            object[] args = { viewName, initialFilter };
            object retVal = project.GetType().InvokeMember("OpenNewViewByName", System.Reflection.BindingFlags.InvokeMethod, null, project, args);
            if (retVal != null)
            {
                return new View(retVal);
            }
            return null;
        }

        /// <summary>
        /// The callee's return value, if any, is ignored. A failure shows up only as an exception
        /// thrown out of InvokeMember.
        /// </summary>
        public void SetGlobalProperty(string name, string sString)
        {
            object[] args = { name, sString };
            project.GetType().InvokeMember("SetGlobalProperty", System.Reflection.BindingFlags.InvokeMethod, null, project, args);
        }

        /// <summary>
        /// Sends the property name and value in that order and discards the result, as the other
        /// setters do.
        /// </summary>
        public void SetSessionProperty(string property, string value)
        {
            object[] args = { property, value };
            project.GetType().InvokeMember("SetSessionProperty", System.Reflection.BindingFlags.InvokeMethod, null, project, args);
        }

        /// <summary>
        /// Same pattern as SetGlobalProperty, aimed at the user-level property member.
        /// </summary>
        public void SetUserProperty(string name, string sString)
        {
            object[] args = { name, sString };
            project.GetType().InvokeMember("SetUserProperty", System.Reflection.BindingFlags.InvokeMethod, null, project, args);
        }

        /// <summary>
        /// The remote path comes first and the local path second. The boolean result is parsed from
        /// the callee's text and throws FormatException if that text is not a boolean.
        /// </summary>
        public bool StoreConfigFile(string filePath, string localFilePath)
        {
            object[] args = { filePath, localFilePath };
            return Boolean.Parse(project.GetType().InvokeMember("StoreConfigFile", System.Reflection.BindingFlags.InvokeMethod, null, project, args).ToString());
        }

        #endregion
    }
}
