/*
 * Holds one COM object per set of connection settings in a single dictionary shared by the whole
 * process. GetConnection, AddConnection and RemoveFromList each build the same string key from the
 * connection's five fields, so they all find the same entry.
 */
using System;
using System.Collections.Generic;
using zenlaVio.SDK.RD.Caching.Connection.Interface;
using zenlaVio.SDK.RD.Helper.Connection;

namespace zenlaVio.SDK.RD.Caching.Connection
{
    public class ConnectionCache_PelbeNix : IConnectionCache_SStart
    {
        #region Globale Variable
        /// <summary>
        /// The one cache that all resources of the process share.
        /// </summary>
        public static readonly ConnectionCache_PelbeNix Cache = new ConnectionCache_PelbeNix();

        internal Dictionary<string, object> mComObjectList = new Dictionary<string, object>();
        #endregion

        #region Interface Methoden

        public void RemoveFromList(ConnectionPelbeNix pConnection)
        {
            if (mComObjectList.ContainsKey(GetComObjectKey(pConnection)))
            {
                mComObjectList.Remove(GetComObjectKey(pConnection));
            }
        }

        public bool AddConnection(object pComObject, ConnectionPelbeNix pConnection)
        {
            try
            {
                // A key that is already present makes Add throw ArgumentException, a
                // SystemException, so adding a second time returns false and the first object
                // stays stored.
                mComObjectList.Add(GetComObjectKey(pConnection), pComObject);
                return true;
            }
            catch (SystemException e)
            {
                Console.WriteLine(e.Message);
            }
            return false;
        }

        public object GetConnection(ConnectionPelbeNix pConnection)
        {
            if (mComObjectList.ContainsKey(GetComObjectKey(pConnection)))
            {
                return mComObjectList[GetComObjectKey(pConnection)];
            }
            // A null result means no entry exists for these settings.
            return null;
        }
        #endregion

        #region Interne Methoden

        internal string GetComObjectKey(ConnectionPelbeNix pConnection)
        {
            // The key is the five fields, each prefixed with its length, and a null field has its
            // own marker, so only connections with equal fields share one entry.
            return KeyPart(pConnection.Dossier) + KeyPart(pConnection.Folder) + KeyPart(pConnection.User) + KeyPart(pConnection.Password) + KeyPart(pConnection.Path);
        }

        private static string KeyPart(object pValue)
        {
            if (pValue == null)
            {
                return "~;";
            }
            string lText = pValue.ToString();
            // Example: a Dossier of "ab" gives "2:ab;", and a null field gives "~;".
            return lText.Length + ":" + lText + ";";
        }

        #endregion
    }
}
