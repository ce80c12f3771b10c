/*
 * Entry for one import run, stamped with its date and time, with its linked per-source log rows.
 */
using System;
using System.Collections.Generic;

namespace RCPData.Model
{
    public class ImportLog
    {
        public ImportLog()
        {
            SourceImportLogs = new HashSet<SourceImportLog>();
        }

        public int ImportLogID { get; set; }
        public DateTime ImportLogDateTime { get; set; }

        public virtual ICollection<SourceImportLog> SourceImportLogs { get; set; }
    }
}
