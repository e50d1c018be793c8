namespace zenlaVio.SDK.RD.Access
{
    /// <summary>
    /// The operation that the host asks a resource to run.
    /// </summary>
    public enum Operation
    {
        Select = 0,
        Insert = 1,
        Update = 2,
        Delete = 3,
        Count = 4
    }
}
