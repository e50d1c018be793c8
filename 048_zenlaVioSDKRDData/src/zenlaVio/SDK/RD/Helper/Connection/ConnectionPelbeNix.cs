using System.Data.Common;

namespace zenlaVio.SDK.RD.Helper.Connection
{
    /// <summary>
    /// The parts of a connection string to a company database of the accounting engine: the
    /// folder of the company databases and the dossier (company) name, or the path of one
    /// database file, and the user and password of the engine's login. The connection string is
    /// a list of key=value pairs: Folder, Dossier, User, Password, Path.
    /// </summary>
    public class ConnectionPelbeNix
    {
        public string Folder { get; set; }
        public string Dossier { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string Path { get; set; }

        public object GetConnectionObject(string pConnectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = pConnectionString ?? string.Empty;
            ConnectionPelbeNix connection = (ConnectionPelbeNix)System.Activator.CreateInstance(GetType());
            connection.Folder = GetValue(builder, "Folder");
            connection.Dossier = GetValue(builder, "Dossier");
            connection.User = GetValue(builder, "User");
            connection.Password = GetValue(builder, "Password");
            connection.Path = GetValue(builder, "Path");
            return connection;
        }

        private static string GetValue(DbConnectionStringBuilder pBuilder, string pKey)
        {
            object value;
            return pBuilder.TryGetValue(pKey, out value) ? value.ToString() : string.Empty;
        }
    }

    /// <summary>
    /// The same connection for the older Sage100 connector.
    /// </summary>
    public class ConnectionSage100 : ConnectionPelbeNix
    {
    }
}
