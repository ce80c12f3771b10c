using System;

namespace RCPData.Model
{
    /// <summary>
    /// Model přenosu načtených dat (view pro report vkládání záznamů).
    /// </summary>
    public class ReportImportView
    {
        /// <summary>
        /// Datum a čas provedení načtení dat.
        /// </summary>
        public DateTime ImportLogDateTime { get; set; }

        /// <summary>
        /// Název zdroje dat.
        /// </summary>
        public string SourceName { get; set; }

        /// <summary>
        /// Identifikátor záznamu.
        /// </summary>
        public Int32 RecordID { get; set; }

        /// <summary>
        /// Datum a čas záznamu.
        /// </summary>
        public DateTime RecordDateTime { get; set; }

        /// <summary>
        /// Identifikátor osoby.
        /// </summary>
        public Int32 PersonID { get; set; }

        /// <summary>
        /// Jméno osoby.
        /// </summary>
        public string PersonName { get; set; }

        /// <summary>
        /// Načtený kód.
        /// </summary>
        public string CodeValue { get; set; }

        /// <summary>
        /// Název typu události.
        /// </summary>
        public string EventTypeName { get; set; }
    }
}
