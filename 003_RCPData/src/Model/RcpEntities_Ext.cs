using System.Data;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;

namespace RCPData.Model
{
    public partial class RcpEntities
    {
        public RcpEntities(string connectionString)
            : base(connectionString)
        {
            // Value in seconds, so 600 gives 10 minutes. It covers the long-running calculation
            // and import procedures run through this context.
            this.Database.CommandTimeout = DataUtil.CommandTimeout;
            // The SQL of the program names its tables rcp.X and imp.X, so each time the connection
            // opens, its own database file is attached under both names.
            this.Database.Connection.StateChange += AttachSchemas;
        }

        private static void AttachSchemas(object sender, StateChangeEventArgs e)
        {
            if (e.CurrentState != ConnectionState.Open) return;

            var connection = (SQLiteConnection)sender;
            using (var command = new SQLiteCommand("ATTACH DATABASE @file AS rcp; ATTACH DATABASE @file AS imp;", connection))
            {
                command.Parameters.AddWithValue("@file", connection.FileName);
                command.ExecuteNonQuery();
            }
        }
    }
}
