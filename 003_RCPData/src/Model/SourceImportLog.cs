using System;
using System.Collections.Generic;

namespace RCPData.Model
{
    /// <summary>
    /// Záznam aktualizace zdroje dat.
    /// </summary>
    public class SourceImportLog
    {
        /// <summary>
        /// Konstruktor pro inicializaci uložišť k datům.
        /// </summary>
        public SourceImportLog()
        {
            // Starting with an empty set lets an import build its records in memory before the log
            // is saved. Adding them here relates them to this log when it is saved.
            RecordImportLogs = new HashSet<RecordImportLog>();
        }

        /// <summary>
        /// Unikátní identifikátor záznamu v tabulce <see cref="SourceImportLog"/>
        /// </summary>
        public int SourceImportLogID { get; set; }

        /// <summary>
        /// Číslo zdroje dat.
        /// </summary>
        public int SourceID { get; set; }

        /// <summary>
        /// Identifikátor v tabulce <see cref="ImportLog"/>. Přes tento identifikátor je provázán celý log importu se záznamy jednotlivých zdrojů dat.
        /// </summary>
        public int ImportLogID { get; set; }

        /// <summary>
        /// Datum a čas posledního načteného záznamu.
        /// </summary>
        public DateTime LastRecordDateTime { get; set; }

        /// <summary>
        /// Several source logs can point at one ImportLog, so one run that covers many sources
        /// shares a single parent.
        /// </summary>
        public virtual ImportLog ImportLog { get; set; }

        /// <summary>
        /// Načtené záznamy pomocí fukce <see cref="RecordList.GetRecords(DateTime, DateTime)"/>.
        /// </summary>
        public virtual ICollection<RecordImportLog> RecordImportLogs { get; set; }

        /// <summary>
        /// Zdroj dat <see cref="Source"/>.
        /// </summary>
        public virtual Source Source { get; set; }

        /// <summary>
        /// Počet načtených záznamů v tomto importu ze zdroje dat.
        /// </summary>
        public int RecordCount { get; set; }
    }
}
