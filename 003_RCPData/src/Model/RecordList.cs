using System;
using System.Collections.Generic;

namespace RCPData.Model
{
    /// <summary>
    /// Seznam načtených záznamů <see cref="RecordImportLog"/>
    /// </summary>
    public class RecordList : List<RecordImportLog>
    {
        /// <summary>
        /// The loader decides where the records come from, so this list can work with any data
        /// source.
        /// </summary>
        private IRecordLoader RecordLoader { get; set; }

        /// <summary>
        /// Konstruktor. Předá do definice seznamu záznamů zavaděč záznamů.
        /// </summary>
        /// <param name="recordLoader">Zavaděč záznamů.</param>
        public RecordList(IRecordLoader recordLoader)
        {
            RecordLoader = recordLoader;
        }

        /// <summary>
        /// Získá ze zdroje data pro určitý čas.
        /// </summary>
        /// <param name="dateFrom">Datum od</param>
        /// <param name="dateTo">Datum do</param>
        public void GetRecords(DateTime dateFrom, DateTime dateTo)
        {
            // Each call replaces the contents rather than appending. Records from an earlier range
            // are dropped.
            Clear();
            // If the loader throws, the list stays empty because it was cleared first.
            InsertRange(0, RecordLoader.LoadRecords(dateFrom, dateTo));
        }
    }
}
