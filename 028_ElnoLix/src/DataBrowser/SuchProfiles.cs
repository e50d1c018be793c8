/*
 * Stores named search profiles as binary values under a "SearchProfiles" subkey of the current
 * user's registry, and reads, deletes and lists them there. One shared instance carries RegPath
 * and ConfigName, which together give the base key, so both must be set before any profile call.
 * Save and read return 1, 0 or -1, while delete and the name listing let registry exceptions reach
 * the caller. Profile contents travel in a stream inside a container passed by ref.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ElnoLix.DataBrowser
{
    // Singleton Pattern
    [ComVisible(false)]
    public class SuchProfiles
    {
        /// <summary>
        /// Created lazily by Instance. Every caller shares it, so changing RegPath or ConfigName
        /// redirects all later profile calls.
        /// </summary>
        private static SuchProfiles _instance = null;
        private static readonly object padlock = new object();

        /// <summary>
        /// ConfigName is appended directly to _RegPath with no separator, so _RegPath must end in a
        /// backslash for it to form its own subkey, e.g. "Software\SesamUser\" +
        /// "DataBrowserVorgang".
        /// </summary>
        private string  _ConfigName;
        private string  _RegPath;

        SuchProfiles() 
        {
        }

        /// <summary>
        /// The lock is taken on every access, so two threads reaching the null check together still
        /// create only one instance.
        /// </summary>
        public static SuchProfiles Instance
        {
            get
            {
                lock (padlock)
                {
                    if (_instance == null)
                    {
                        _instance = new SuchProfiles();
                    }
                }
                return _instance;
            }
        }

        // Set ConfigName e.g. DataBrowserVorgang
        public string ConfigName
        {
            get { return _ConfigName; }
            set { _ConfigName = value; }
        }

        // Set RegPath based on Firmenname e.g. Software\SesamUser
        public string RegPath
        {
            get { return _RegPath; }
            set { _RegPath = value; }
        }

        /// <summary>
        /// Mit dem Profilnamen als Schlüssel den Suchprofil-Stream abspeichern
        /// </summary>
        /// <param name="suchProfileContainer">Zu speicherndes Suchprofil</param>
        /// <returns>1 = Erfolg, 0 = Fehlschlag, -1 = Exception</returns>
        public int saveSuchProfileToReg(ref SuchProfileContainer suchProfileContainer)
        {
            // A profile without a name or without data is rejected as -1 before the registry is
            // touched.
            if (String.IsNullOrEmpty(suchProfileContainer.ProfileName) || (suchProfileContainer.ProfileData == null))
            {
                return -1;
            }
            // This compares with the empty string only, so a null path or config name passes this
            // check.
            if ((String.Empty == _ConfigName) || (String.Empty == _RegPath))
            {
                return -1;
            }

            RegistryKey HKCU = null;
            RegistryKey key = null;

            try
            {
                HKCU = Registry.CurrentUser;
                // The base key is opened writable and created if it is missing, so saving the
                // first profile builds the whole path.
                key = HKCU.OpenSubKey(_RegPath + _ConfigName, true);
                if (key == null)
                {
                    key = HKCU.CreateSubKey(_RegPath + _ConfigName);
                }

                if (key != null)
                {
                    RegistryKey searchKey = key.OpenSubKey("SearchProfiles", true);

                    if (searchKey == null)
                    {
                        searchKey = key.CreateSubKey("SearchProfiles");
                    }

                    // The value name is the profile name and the value is the stream's bytes, so
                    // saving under an existing name replaces the earlier profile.
                    searchKey.SetValue(suchProfileContainer.ProfileName, suchProfileContainer.ProfileData.ToArray());
                    searchKey.Close();
                    
                    return 1;
                }
                return 0;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return -1;
            }
            finally
            {
                // This runs on every path that gets past the argument checks, success or not, so
                // the caller's stream is closed once this method returns.
                suchProfileContainer.ProfileData.Close();
            
                if (key != null)
                {
                    key.Close();
                }

                if (HKCU != null)
                {
                    HKCU.Close();
                }
            }
        }

        /// <summary>
        /// Mit dem Profilnamen als Schlüssel den Suchprofil-Stream aus der Registry einlesen
        /// </summary>
        /// <param name="suchProfileContainer">Einzulesendes Suchprofil</param>
        /// <returns>1 = Erfolg, 0 = Fehlschlag, -1 = Exception</returns>
        public int readSuchProfileFromReg(ref SuchProfileContainer suchProfileContainer)
        {
            // Unlike saving, a missing ProfileData is allowed here and replaced by a new
            // MemoryStream below.
            if (String.IsNullOrEmpty(suchProfileContainer.ProfileName))
            { 
                return -1;
            }
            if ((String.Empty == _ConfigName) || (String.Empty == _RegPath))
            {
                return -1;
            }

            if (suchProfileContainer.ProfileData == null)
            {
                suchProfileContainer.ProfileData = new MemoryStream();
            }
        
            RegistryKey key = null;
            RegistryKey searchKey = null;

            try
            {
                // Opened read-only. A missing base key returns 0 but keeps the stream, while a
                // missing SearchProfiles subkey also closes the stream and sets it to null.
                key = Registry.CurrentUser.OpenSubKey(_RegPath + _ConfigName);
                if (key != null)
                {
                    searchKey = key.OpenSubKey("SearchProfiles");
                    if (searchKey == null)
                    {
                        suchProfileContainer.ProfileData.Close();
                        suchProfileContainer.ProfileData = null;
                        return 0;
                    }

                    // If no value has this name the cast yields null and the Write below throws,
                    // so an unknown profile ends in the catch with -1 and a null ProfileData.
                    byte[] buffer = (byte[])searchKey.GetValue(suchProfileContainer.ProfileName);

                    // The bytes are appended at the stream's current position, and the position is
                    // left after them, so a caller must seek back to the start before reading the
                    // profile.
                    suchProfileContainer.ProfileData.Write(buffer, 0, buffer.Length);

                    return 1;
                }
                return 0;
            }
            catch (Exception)
            {
            
                suchProfileContainer.ProfileData.Close();
                suchProfileContainer.ProfileData = null;
                return -1;
            }
            finally
            {
                if (searchKey != null)
                {
                    searchKey.Close();
                }

                if (key != null)
                {
                    key.Close();
                }
            }
        }

        //
        // Mit dem Profilnamen als Schlüssel das Suchprofil-Stream aus der Registry löschen
        //
        public void deleteSuchProfileFromReg(string profileName)
        {
            RegistryKey HKCU = null;
            RegistryKey key = null;

            try
            {
                HKCU = Registry.CurrentUser;
                // Exceptions are not caught here, so a registry failure reaches the caller.
                key = HKCU.OpenSubKey(_RegPath + _ConfigName, true);
                if (key != null)
                {
                    RegistryKey searchKey = key.OpenSubKey("SearchProfiles", true);

                    // Only an existing value is deleted, so an unknown name does nothing.
                    if ((searchKey != null) && searchKey.GetValue(profileName) != null)
                    {
                        searchKey.DeleteValue(profileName);
                        // When the last profile is removed, the empty SearchProfiles subkey is
                        // deleted as well. Saving creates it again later.
                        if (searchKey.ValueCount == 0)
                        {
                            key.DeleteSubKey("SearchProfiles");
                        }
                        searchKey.Close();
                    }
                }
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
                if (HKCU != null)
                {
                    HKCU.Close();
                }
            }
        }

        //
        // Alle Namen aus der Registry auslesen
        //
        public void loadSuchProfileNamesFromReg(out SuchProfileNamesContainer suchProfileNames)
        {
            // The list is always created, so the caller gets an empty list when the key, the
            // subkey or any values are missing.
            suchProfileNames.profileNameList = new List<string>();
            suchProfileNames.profileNameList.Clear();

            RegistryKey HKCU = null;
            RegistryKey key = null;

            try
            {
                HKCU = Registry.CurrentUser;
                key = HKCU.OpenSubKey(_RegPath + _ConfigName, true);
                if (key != null)
                {
                    RegistryKey searchKey = key.OpenSubKey("SearchProfiles", true);

                    if ((searchKey != null) && searchKey.ValueCount > 0)
                    {
                        // The names come back in the order the registry returns them, with no
                        // sorting.
                        string[] valueNames = searchKey.GetValueNames();

                        for (int i = 0; i < valueNames.Length; i++)
                        {
                            suchProfileNames.profileNameList.Add(valueNames[i].ToString());
                        }
                        searchKey.Close();
                    }
                }
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
                if (HKCU != null)
                {
                    HKCU.Close();
                }
            }
        }


        /// <summary>
        /// This reloads every profile name from the registry on each call and compares without
        /// regard to case, matching how registry value names behave.
        /// </summary>
        public bool suchProfileNameExists(string profileName)
        {
            SuchProfileNamesContainer suchProfileNames;
            suchProfileNames.profileNameList = new List<string>();
            suchProfileNames.profileNameList.Clear();

            loadSuchProfileNamesFromReg(out suchProfileNames);

            foreach (var itemName in suchProfileNames.profileNameList)
            { 
                if (itemName.Equals(profileName, StringComparison.OrdinalIgnoreCase))
                {  
                    return true;
                }
            }
            return false;
        }
    }
}
