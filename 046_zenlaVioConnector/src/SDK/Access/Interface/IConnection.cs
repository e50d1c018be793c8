namespace zenlaVio.SDK.RD.Access.Interface
{
    /// <summary>
    /// A connection that the host hands to a resource: the connection string of the data source.
    /// </summary>
    public interface IConnection
    {
        string ConnectionString { get; }
    }

    /// <summary>
    /// The page of rows that the host asks for: Count rows from row Start (all rows when Count is
    /// null), out of TotalRecords rows that a count of the resource gave.
    /// </summary>
    public interface IPaging
    {
        int Start { get; }
        int? Count { get; }
        long TotalRecords { get; }
    }
}
