/*
 * Plain data holders for the data browser: a client login, a named search profile with its data in
 * a memory stream, and a list of profile names, none visible to COM.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace ElnoLix.DataBrowser
{
    [ComVisible(false)]
    public struct MandantIdent
    {
        public string         MandantName;
        public string         Mandant;
        public string         Passwort;
    }

    [ComVisible(false)]
    public struct SuchProfileContainer
    {
        public string ProfileName;
        public MemoryStream ProfileData;
    }

    [ComVisible(false)]
    public struct SuchProfileNamesContainer
    {
        /// <summary>
        /// As a struct field, the list is null until it is assigned.
        /// </summary>
        public List<string> profileNameList;
    }
}
