using zenlaVio.SDK.RD.Access.Interface;

namespace zenlaVio.SDK.RD.Access
{
    /// <summary>
    /// The SDK's connection: holds the connection string that the host configured.
    /// </summary>
    public class Connection : IConnection
    {
        public Connection(string pConnectionString)
        {
            ConnectionString = pConnectionString;
        }

        public string ConnectionString { get; private set; }
    }

    /// <summary>
    /// The page of rows that the host asks for: Count rows from row Start (all rows when Count is
    /// null), out of TotalRecords rows that a count of the resource gave.
    /// </summary>
    public class Paging : IPaging
    {
        public int Start { get; set; }
        public int? Count { get; set; }
        public long TotalRecords { get; set; }
    }
}
