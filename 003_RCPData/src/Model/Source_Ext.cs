using System;
using System.Collections.Generic;

namespace RCPData.Model
{
    /// <summary>
    /// Definice <see cref="Source"/>.
    /// </summary>
    public partial class Source
    {
        /// <summary>
        /// Konstruktor pro inicializaci kolekcí.
        /// </summary>
        public Source()
        {
            // Collections start out empty rather than null, so code can add related entities
            // before the entity is attached or loaded.
            Events = new HashSet<Event>();
            SourceImportLogs = new HashSet<SourceImportLog>();
            WorkTimeSchemeSources = new HashSet<WorkTimeSchemeSource>();
        }

        /// <summary>
        /// ID zdroje dat.
        /// </summary>
        public int SourceID { get; set; }
        /// <summary>
        /// Názcev zdroje dat.
        /// </summary>
        public string SourceName { get; set; }
        /// <summary>
        /// Je zdroj dat aktivní - bude se importovat.
        /// </summary>
        public Boolean IsActive { get; set; }
        /// <summary>
        /// ID typu zdroje dat.
        /// </summary>
        public int SourceTypeID { get; set; }
        /// <summary>
        /// ID zařízení.
        /// </summary>
        public int? DeviceID { get; set; }
        /// <summary>
        /// IP adresa zařízení.
        /// </summary>
        public string DeviceAddressIP { get; set; }
        /// <summary>
        /// COM port zařízení pro komunikaci.
        /// </summary>
        public string DeviceCOMPort { get; set; }
        /// <summary>
        /// Cesta k databázi nebo dokumentu.
        /// </summary>
        public string DatabasePath { get; set; }
        /// <summary>
        /// Přihlašovací jméno do databáze.
        /// </summary>
        public string DatabaseUserName { get; set; }
        /// <summary>
        /// Přihlašovací heslo do databáze.
        /// </summary>
        public string DatabasePassword { get; set; }
        /// <summary>
        /// Je zařízení připojeno vzdáleně?
        /// </summary>
        public Boolean IsRemote { get; set; }
        /// <summary>
        /// Název serveru pro SQL databázi.
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        /// Kolekce definitivních dat čteček
        /// </summary>
        public virtual ICollection<Event> Events { get; set; }
        /// <summary>
        /// Typ zdroje dat.
        /// </summary>
        public virtual SourceType SourceType { get; set; }
        /// <summary>
        /// Logy aktualizace zdroje dat.
        /// </summary>
        public virtual ICollection<SourceImportLog> SourceImportLogs { get; set; }
        /// <summary>
        /// Definice pracovních doby - zdroje dat.
        /// </summary>
        public virtual ICollection<WorkTimeSchemeSource> WorkTimeSchemeSources { get; set; }

        /// <summary>
        /// Datum a čas posledního načteného záznamu.
        /// </summary>
        public DateTime LastRecordDateTime { get; set; }

        /// <summary>
        /// Potřebuje se načíst záznamů z daného zdroje dat.
        /// </summary>
        public int RecordsToImport { get; set; }

        /// <summary>
        /// Načteno už záznamů.
        /// </summary>
        public int RecordsImported { get; set; }

        /// <summary>
        /// Je zdroj dat uložen v Eventech?
        /// </summary>
        public bool StoredInEvents { get; set; }
    }
}
