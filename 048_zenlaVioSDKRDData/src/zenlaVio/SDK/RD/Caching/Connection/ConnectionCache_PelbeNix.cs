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

        /// <summary>
        /// Removing an absent key does nothing.
        /// </summary>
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
                // Dictionary.Add throws on a duplicate key. The catch turns that into false and
                // keeps the object already stored.
                mComObjectList.Add(GetComObjectKey(pConnection), pComObject);
                return true;
            }
            catch (SystemException e)
            {
                Console.WriteLine(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Returns null when no entry matches, so callers must check before use.
        /// </summary>
        public object GetConnection(ConnectionPelbeNix pConnection)
        {
            if (mComObjectList.ContainsKey(GetComObjectKey(pConnection)))
            {
                return mComObjectList[GetComObjectKey(pConnection)];
            }
            return null;
        }
        #endregion

        #region Interne Methoden

        internal string GetComObjectKey(ConnectionPelbeNix pConnection)
        {
            // The key is the five fields joined with no separator, and a null field counts as
            // empty text, so connections whose joined text matches share one entry.
            return pConnection.Dossier + pConnection.Folder + pConnection.User + pConnection.Password + pConnection.Path;
        }

        #endregion
    }
}
