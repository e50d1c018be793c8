using zenlaVio.SDK.RD.Helper.Connection;

namespace zenlaVio.SDK.RD.Caching.Connection.Interface
{
    /// <summary>
    /// A cache of open engine sessions, one for each connection.
    /// </summary>
    public interface IConnectionCache_SStart
    {
        void RemoveFromList(ConnectionPelbeNix pConnection);
        bool AddConnection(object pComObject, ConnectionPelbeNix pConnection);
        object GetConnection(ConnectionPelbeNix pConnection);
    }
}
