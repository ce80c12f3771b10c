using System;
using System.Collections.Generic;
using System.Linq;

namespace RCPData.Model
{
    /// <summary>
    /// Načtený záznam z externího zdroje dat.
    /// </summary>
    public class RecordImportLog
    {
        /// <summary>
        /// Unikátní identifikátor záznamu v tabulce <see cref="RecordImportLog"/>
        /// </summary>
        public int RecordImportLogID { get; set; }

        /// <summary>
        /// Identifikátor v tabulce <see cref="SourceImportLog"/>. Přes tento identifikátor je provázán načtený záznam s konkrétním systémovým záznamem.
        /// </summary>
        public int SourceImportLogID { get; set; }

        /// <summary>
        /// Pořadový identifikátor načteného záznamu.
        /// </summary>
        public int RecordID { get; set; }

        /// <summary>
        /// Datum a čas načteného záznamu.
        /// </summary>
        public DateTime RecordDateTime { get; set; }

        /// <summary>
        /// Načtený identifikační kód.
        /// </summary>
        public string CodeValue { get; set; }
        
        /// <summary>
        /// Identifikátor osoby.
        /// </summary>
        public int PersonID { get; set; }

        /// <summary>
        /// Jméno osoby.
        /// </summary>
        public string PersonName { get; set; }

        /// <summary>
        /// Typ načteného záznamu podle číselníku <see cref="SourceRecordType"/>.
        /// </summary>
        public int RecordType { get; set; }

        public virtual SourceImportLog SourceImportLog { get; set; }

        /// <summary>
        /// Vrací řádek pro export/import.
        /// </summary>
        /// <returns>Řádek pro export/import.</returns>
        public string GetRecordString()
        {
            // Fields are collected in a fixed order. Anything that reads this line back depends on
            // that order and count.
            List<string> recordString = new List<string>();

            recordString.Add(RecordImportLogID.ToString());
            recordString.Add(SourceImportLogID.ToString());
            recordString.Add(RecordID.ToString());
            // The invariant culture keeps the date format the same whatever the machine's locale.
            recordString.Add(RecordDateTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            recordString.Add(CodeValue);
            recordString.Add(PersonID.ToString());
            recordString.Add(PersonName);
            recordString.Add(RecordType.ToString());

            // Joined with ';' and nothing escaped. A semicolon inside CodeValue or PersonName adds
            // an extra field, and a null value gives an empty one.
            return String.Join(";", recordString);
        }
    }
}
