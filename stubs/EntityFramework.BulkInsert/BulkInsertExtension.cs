// Stand-in for the EntityFramework.BulkInsert library, which is not to be had here. It does no bulk
// copy of its own: it hands the entities on to Entity Framework 6, adding them to the context's set
// (with automatic change detection off while adding, for speed) and saving them with SaveChanges, so
// they are written inside whatever transaction the caller has begun on context.Database.
using System.Collections.Generic;
using System.Data.Entity;

namespace EntityFramework.BulkInsert.Extensions
{
    public static class BulkInsertExtension
    {
        /// <summary>
        /// Inserts the entities through the context, in the caller's transaction. Afterwards the
        /// context tracks them as saved.
        /// </summary>
        public static void BulkInsert<T>(this DbContext context, IEnumerable<T> entities) where T : class
        {
            var autoDetectChanges = context.Configuration.AutoDetectChangesEnabled;
            context.Configuration.AutoDetectChangesEnabled = false;
            try
            {
                context.Set<T>().AddRange(entities);
            }
            finally
            {
                context.Configuration.AutoDetectChangesEnabled = autoDetectChanges;
            }
            context.SaveChanges();
        }
    }
}
