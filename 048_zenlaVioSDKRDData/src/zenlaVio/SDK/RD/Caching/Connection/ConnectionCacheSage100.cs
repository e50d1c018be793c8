namespace zenlaVio.SDK.RD.Caching.Connection
{
    /// <summary>
    /// The cache of engine sessions of the older Sage100 connector, kept apart from the PelbeNix one.
    /// </summary>
    public class ConnectionCacheSage100 : ConnectionCache_PelbeNix
    {
        public static new readonly ConnectionCacheSage100 Cache = new ConnectionCacheSage100();
    }
}
