using System.Data.Entity.Infrastructure;

namespace RCPData.Model
{
    public partial class RcpEntities
    {
        public RcpEntities(string connectionString)
            : base(connectionString)
        {
            // Value in seconds, so 600 gives 10 minutes. It covers the long-running calculation
            // and import procedures run through this context.
            this.Database.CommandTimeout = 600;
        }
    }
}
