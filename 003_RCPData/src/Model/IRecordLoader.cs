/*
 * Contract for loading records between two dates and returning their import log entries.
 */
namespace RCPData.Model
{
    using System;
    using System.Collections.Generic;

    public interface IRecordLoader
    {
        IEnumerable<RecordImportLog> LoadRecords(DateTime dateFrom, DateTime dateTo);
    }
}
