using System;
using System.IO;
using RCPData;
using RCPData.Model;

namespace RCP.Tests
{
    /// <summary>
    /// A new database file in the temporary folder, made as the program makes it: the connection
    /// from DataUtil and the schema script that ships beside the program. Deleted on Dispose.
    /// </summary>
    internal sealed class DataTestDatabase : IDisposable
    {
        private readonly string _fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");

        public DataTestDatabase()
        {
            var connection = DataUtil.GetRcpEntitiesConnection(_fileName);
            DataUtil.RunScript(connection.ProviderConnectionString, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DataUtil.CreateScriptFileName));
            ConnectionString = connection.ConnectionString;
        }

        public string ConnectionString { get; }

        public RcpEntities Open()
        {
            return new RcpEntities(ConnectionString);
        }

        /// <summary>
        /// Adds the entities in one context and returns them with their new IDs.
        /// </summary>
        public T[] Add<T>(params T[] entities) where T : class
        {
            using (var context = Open())
            {
                context.Set<T>().AddRange(entities);
                context.SaveChanges();
            }
            return entities;
        }

        /// <summary>
        /// A work time scheme with its own calendar: a daily limit of 8 hours from 08:00 to 16:00,
        /// overtime counted, first and last event of the day, work date from the event.
        /// </summary>
        public static WorkTimeScheme NewScheme(string name)
        {
            return new WorkTimeScheme
            {
                WorkTimeSchemeName = name, WorkTimeTypeBasicID = 2, WorkTimeTypeBasicLimit = 480,
                WorkTimeTypeBasicStart = new TimeSpan(8, 0, 0), WorkTimeTypeBasicEnd = new TimeSpan(16, 0, 0),
                WorkTimeTypeOvertimeID = 2, BreakTimeLimit = 30, CalcMethodID = 1, WorkCalcDateTypeID = 2,
                Calendar = new Calendar { CalendarName = name, IsDefault = true }
            };
        }

        public void Dispose()
        {
            File.Delete(_fileName);
        }
    }
}
