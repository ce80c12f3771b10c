using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace RCPData
{
    /// <summary>
    /// Registers the SQLite provider for Entity Framework in code, so no configuration file is
    /// needed. Entity Framework finds this class because it sits in the assembly of RcpEntities.
    /// </summary>
    public class RcpDbConfiguration : DbConfiguration
    {
        public RcpDbConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            // The SQLite provider knows no time type; the wrapper adds it for the TimeSpan columns.
            var providerServices = new SQLiteTimeProviderServices((DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetProviderServices("System.Data.SQLite", providerServices);
            SetProviderServices("System.Data.SQLite.EF6", providerServices);
            // Mono answers null when asked for the factory of a connection, so it is given here.
            SetProviderFactoryResolver(new ProviderFactoryResolver());
            AddInterceptor(new SQLiteCommandInterceptor());
            SQLiteFunction.RegisterFunction(typeof(CharIndex));
        }

        /// <summary>
        /// String.Contains becomes CHARINDEX(part, text) &gt; 0 here. SQLite's own CHARINDEX gives 0
        /// for an empty part, so an empty filter field matched nothing; this one finds the empty
        /// part at 1 and, as the case-insensitive SQL Server collation did, ignores case.
        /// </summary>
        [SQLiteFunction(Name = "CHARINDEX", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class CharIndex : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] is DBNull || args[1] is DBNull) return null;
                return System.Globalization.CultureInfo.CurrentCulture.CompareInfo.IndexOf((string)args[1], (string)args[0], System.Globalization.CompareOptions.IgnoreCase) + 1;
            }
        }

        private class ProviderFactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                if (connection is SQLiteConnection) return SQLiteFactory.Instance;
                if (connection is EntityConnection) return EntityProviderFactory.Instance;
                return DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
