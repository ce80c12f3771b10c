using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.OleDb;
using System.Data.SQLite;
using System.IO;
using FirebirdSql.Data.FirebirdClient;

namespace RCPData
{
    /// <summary>
    /// Static factory for the connections the data layer uses. Each method returns a new, unopened
    /// connection that the caller owns and must dispose.
    /// </summary>
    public static class DataUtil
    {
        /// <summary>
        /// Seconds. Public so callers can apply the same command timeout to long-running queries
        /// and scripts.
        /// </summary>
        public const int CommandTimeout = 600;

        /// <summary>
        /// Template only: GetRcpEntitiesConnection replaces the data source, so the file named here
        /// is never the one used.
        /// </summary>
        private const string RcpEntitiesConnectionString = "metadata=res://*/Model.RCPModel.csdl|res://*/Model.RCPModel.ssdl|res://*/Model.RCPModel.msl;provider=System.Data.SQLite.EF6;provider connection string='data source=|DataDirectory|\\Data\\RCP.mdf;foreign keys=True'";
        /// <summary>
        /// The script that creates the tables, the view and the lookup rows of a new database. It
        /// is copied beside the program.
        /// </summary>
        public const string CreateScriptFileName = "RCP.sql";
        /// <summary>
        /// Template whose empty User, Password and Database are filled in by GetFbConnection;
        /// pooling, charset and the embedded client library path carry through unchanged.
        /// </summary>
        private const string FirebirdConnectionString = @"User=;Password=;Database=;DataSource=localhost;Port=3050;Dialect=3;Charset=WIN1250;Role=;Connection lifetime=15;Pooling=true;MinPoolSize=0;MaxPoolSize=50;Packet Size=8192;ServerType=0;ClientLibrary=Lib\fbembed.dll";
        public const string Oc500ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
        private const string VerdeEntitiesConnectionString = @"Provider=System.Data.Sqlite;Data Source=;Version=3";

        public const string WorkTimeDetailReportSummary = "Podsumowanie";

        /// <summary>
        /// Builds the entity connection for the RCP model on the SQLite database file given; the
        /// file is created when it is first opened. Only the provider part is rewritten; the
        /// metadata resource paths stay as in the template.
        /// </summary>
        public static EntityConnectionStringBuilder GetRcpEntitiesConnection(string attachDbFileName)
        {
            var builder = new EntityConnectionStringBuilder(RcpEntitiesConnectionString);
            // Parsing the existing provider string keeps any keyword not set below, and the
            // builder escapes the file path correctly when it is rebuilt.
            var providerBuilder = new SQLiteConnectionStringBuilder(builder.ProviderConnectionString)
            {
                DataSource = attachDbFileName,
                // A deferred transaction locks only the names it uses; an immediate one would lock
                // the file under main, rcp and imp at once and fail (see RcpEntities).
                DefaultIsolationLevel = IsolationLevel.ReadCommitted
            };
            builder.ProviderConnectionString = providerBuilder.ToString();

            return builder;
        }

        /// <summary>
        /// Access database through the Jet OLE DB provider, so it needs a 32-bit process.
        /// </summary>
        public static OleDbConnection GetOc500Connection(string databasePath)
        {
            string connectionString = new OleDbConnectionStringBuilder(Oc500ConnectionString) { DataSource = databasePath }.ConnectionString;
            return new OleDbConnection(connectionString);
        }

        /// <summary>
        /// When isRemote is false, the embedded server type is selected and the client library from
        /// Lib is loaded in-process. serverName is still written as DataSource in both cases.
        /// </summary>
        public static FbConnection GetFbConnection(string databasePath, string userName, string password, bool isRemote, string serverName)
        {
            string connectionString = new FbConnectionStringBuilder(FirebirdConnectionString)
            {
                Database = databasePath,
                UserID = userName,
                Password = password,
                DataSource = serverName,
                ServerType = isRemote ? FbServerType.Default : FbServerType.Embedded
            }.ConnectionString;
            return new FbConnection(connectionString);
        }

        public static SQLiteConnection GetVerdeDbConnection(string dbFilePath)
        {
            return new SQLiteConnection(new SQLiteConnectionStringBuilder(VerdeEntitiesConnectionString)
            {
                DataSource = dbFilePath
            }.ConnectionString);
        }

        /// <summary>
        /// Runs the whole file as one batch on the SQLite database of the connection string; the
        /// statements run in order. A missing file is silently ignored.
        /// </summary>
        public static void RunScript(string connectionString, string scriptFileName)
        {
            if (!File.Exists(scriptFileName))
            {
                return;
            }

            string script = File.ReadAllText(scriptFileName);
            using (var connection = new SQLiteConnection(connectionString))
            using (var command = new SQLiteCommand(script, connection) { CommandTimeout = CommandTimeout })
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
