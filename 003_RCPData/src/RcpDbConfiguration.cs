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
            AddInterceptor(new SQLiteTimeInterceptor());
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
