/*
 * Holds the application's constants in one place: where its data lives on disk, file names and
 * name templates, file-dialog filters, and the Polish texts used in confirmations, errors and
 * labels. Folder paths are static readonly fields, computed once from the machine-wide common
 * application data folder when the class is first touched. Plain names and messages are
 * compile-time constants. The data folder and the database, help and backup file names all derive
 * from one application-name constant, while the export and report templates spell that name out
 * literally and do not follow it. A dictionary pairs each of five problem types with its message,
 * and reading it by indexer with an unlisted type throws KeyNotFoundException.
 */
namespace RCP.Resources
{
    /// <summary>
    /// Static class with no instances. Its static readonly fields are initialised in the order they
    /// appear, which the path fields depend on.
    /// </summary>
    public static class Res
    {
        #region Paths and config files

        // AppData file paths
        private const string CompanyName = "Selvavan";
        /// <summary>
        /// Feeds AppFolder at run time, and DataFile, HelpFileName and DatabaseBackupFileName at
        /// compile time. Renaming it moves the data folder and renames those files together.
        /// </summary>
        private const string AppName = "MyTime";
        /// <summary>
        /// Resolves to the common application data folder followed by the company and application
        /// folder names. On a typical Windows machine that is under C:\ProgramData. Every path
        /// field below builds on this value.
        /// </summary>
        public static readonly string AppFolder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), CompanyName, AppName);
        /// <summary>
        /// Joined with a hard-coded backslash, so the result is a Windows path. This line must stay
        /// after AppFolder: if it were declared earlier, AppFolder would still be null when it runs
        /// and the result would be just \Data.
        /// </summary>
        public static readonly string DataFolder = AppFolder + "\\Data";

        /// <summary>
        /// These are bare, relative file and folder names with no directory. They have to be
        /// combined with a folder before they point anywhere.
        /// </summary>
        public const string DataFile = AppName + ".mdf";
        public const string BackupFolder = "Backup";
        public const string UpdateFolder = "Update";
        public const string OptionFile = "options.xml";
        /// <summary>
        /// The help file name contains a space, so any command line built from it needs quoting.
        /// </summary>
        public const string HelpFileName = AppName + " instrukcja.pdf";

        // RecentFilters
        public static readonly string RecentFilterWorkTimeMultiFile = AppFolder + "\\WorkTimeFiltersMulti.xml";
        /// <summary>
        /// Each recent-filter file sits directly in AppFolder rather than DataFolder. Like
        /// DataFolder, it relies on AppFolder being initialised earlier in the class.
        /// </summary>
        public static readonly string RecentFilterWorkTimeFile = AppFolder + "\\WorkTimeFilters.xml";
        public static readonly string RecentFilterEventFile = AppFolder + "\\EventFilters.xml";
        public static readonly string RecentFilterPersonFile = AppFolder + "\\PeopleFilters.xml";
        /// <summary>
        /// Public constants are copied into any compiled code that reads them. A new value
        /// therefore reaches another assembly only after that assembly is rebuilt.
        /// </summary>
        public const int RecentFilterCount = 10;

        #endregion Paths and config files

        #region String constants

        public const char Semicolon = ';';
        public const char Comma = ',';
        public const char Dot = '.';
        public const string Options = "Opcje";
        public const string AllSources = "Wszystkie źródła";
        /// <summary>
        /// File-dialog filter text uses description|pattern form. One pattern can list several
        /// extensions separated by semicolons, as the Access filter does.
        /// </summary>
        public const string ProxNetDbFileTypes = "Pliki Firebird (*.fdb)|*.fdb";
        public const string Oc500DbFileTypes = "Pliki MS Access (*.mdb;*.accdb)|*.mdb;*.accdb";
        public const string VerdeDbFileTypes = "Pliki SQLite (*.sqlite)|*.sqlite";
        public const string SingleSpace = " ";
        /// <summary>
        /// This is a bare line feed, while several messages below embed \r\n. Mixing the two can
        /// look different depending on where the text is shown.
        /// </summary>
        public const string NewLine = "\n";

        #endregion String constants

        #region About window strings

        /// <summary>
        /// These are String.Format templates. AboutAppName is only a placeholder, so its result is
        /// exactly the argument. Formatting AboutAppVersion with 1.2 gives Wersja 1.2.
        /// </summary>
        public const string AboutAppName = "{0}";
        public const string AboutAppVersion = "Wersja {0}";
        public const string AboutCopyright = "© 2015 {0}";
        public const string AboutLink = "www.selvavan.pl";

        #endregion About window strings

        #region Messages dictionary

        // ProblemType message dictionary
        public static readonly System.Collections.Generic.Dictionary<RCPUtil.Util.ProblemType, string> ProblemTypeDict
            = new System.Collections.Generic.Dictionary<RCPUtil.Util.ProblemType, string>
            {
                { RCPUtil.Util.ProblemType.NoSources, "Nie zdefiniowano żadnego źródła importu." },
                { RCPUtil.Util.ProblemType.NoActivities, "Nie zdefiniowano żadnej aktywności." },
                { RCPUtil.Util.ProblemType.NoDefaultCalendar, "Nie zdefiniowano domyślnego kalendarza."  },
                { RCPUtil.Util.ProblemType.NoDefaultWorkTimeScheme, "Nie zdefiniowano domyślnego schematu czasu pracy." },
                { RCPUtil.Util.ProblemType.NoDefaultPersonGroup, "Nie zdefiniowano domyślnej grupy" }
           };

        #endregion Messages dictionary

        #region Common Messages dictionary

        public const string PersonRemoveConfirmMessage = "Czy chcesz usunąć wybrane osoby?";
        public const string PersonGroupRemoveConfirmMessage = "Czy chcesz usunąć wybrane grupy?";
        public const string PersonCodeRemoveConfirmMessage = "Czy chcesz usunąć wybrany kod?";
        public const string PersonHolidayRemoveConfirmMessage = "Czy chcesz usunąć wybrane dni wolne?";
        public const string EventExcludeFromCalcConfirmMessage = "Czy chcesz wykluczyć wybrane zdarzenia z czasu pracy?";
        public const string EventDeleteConfirmMessage = "Czy chcesz usunąć wybrane zdarzenie?";
        public const string CalendarRemoveConfirmMessage = "Czy chcesz usunąć wybrany kalendarz?";
        public const string CalendarHolidayRemoveConfirmMessage = "Czy chcesz usunąć wybrane dni wolne?";
        public const string WorkTimeSchemeRemoveConfirmMessage = "Czy chcesz usunąć wybrany schemat?";
        public const string SourceRemoveConfirmMessage = "Czy chcesz usunąć wybrane źródło?";
        public const string ActivityRemoveConfirmMessage = "Czy chcesz usunąć wybraną aktywność?";
        public const string SourceImportLogRemoveConfirmMessage = "Czy chcesz usunąć wybany import?";
        public const string AllSourceImportLogRemoveConfirmMessage = "Czy chcesz usunąć całą historię?";
        public const string RecordTypeRemoveConfirmMessage = "Czy chcesz usunąć identyfikator zdarzenia?";
        public const string CalcResultRemoveConfirmMessage = "Czy chcesz usunąć wynik naliczenia?";

        /// <summary>
        /// The embedded \r\n splits this message into two lines when shown.
        /// </summary>
        public const string PersonGroupContainPeople = "Wybrane grupy mają przypisane osoby.\r\nUsuń osoby przed usunięciem grupy.";
        public const string InvalidOrIncompleteData = "Nieprawidłowe lub niekompletne dane.";
        /// <summary>
        /// The escaped quotes put the words Od and Do in quotation marks inside the message.
        /// </summary>
        public const string InvalidDates = "Data \"Od\" nie może być większa niż data \"Do\"";

        #endregion Common Messages dictionary

        #region Filter Control

        public const string FilterApplyLabel = "Zastosuj";
        public const string FilterClearAllFiltersLabel = "Usuń filtr";
        public const string FilterFilteringLabel = "Filtr";
        public const string FilterSelectAllLabel = "Zaznacz wszystkie";
        public const string FilterNullLabel = "[null]";
        public const string FilterEmptyLabel = "[pusty]";
        /// <summary>
        /// Both templates take a name as {0} and a count as {1}. Choosing between singular and
        /// plural is up to the caller. For example, formatting the plural template with Zdarzenie
        /// and 5 gives Zdarzenie (5 elementów).
        /// </summary>
        public const string FilterFormatSingularLabel = "{0} ({1} element)"; 
        public const string FilterFormatPluralLabel = "{0} ({1} elementów)";

        #endregion Filter Control

        #region Application key and connection

        public const string NoValidAppKey = "Brak ważnego klucza.\r\nWprowadź dane do rejestracji, aby kontynuwać pracę w aplikacji.";
        public const string ConnectionSuccess = "Połączenie OK";
        public const string ConnectionFail = "Nieudane połączenie";

        #endregion Application key and connection

        #region Import

        public const string RecordImportNoData = "Brak danych do importu";
        public const string RecordImportFailed = "Błąd importu. Dane nie zostaną zapisane.\n\rSprawdź definicję źródła danych.";
        public const string ImportDateFromLastRecord = "Data od: od ostatniego importu";
        /// <summary>
        /// Unlike the export name templates, this label has no placeholder. Any date has to be
        /// appended after it.
        /// </summary>
        public const string ImportDateFromCustom = "Data od:";

        #endregion Import

        #region Database

        public const string DatabaseNotConnected = "Nie udało się połączyć z bazą danych. Sprawdź ustawienia w opcjach programu.";

        public const string DatabaseShrinkConfirmMessage = "Czy chcesz wykonać kompaktowanie bazy danych?\r\nKopia obecnej bazy zostanie zachowana.";
        public const string DatabaseShrinkSuccessMessage = "Kompaktowanie bazy wykonane pomyślnie.";

        public const string DatabaseClearDataAll = "Czy chcesz usunąć wszystkie dane?\r\n\r\nKopia obecnej bazy zostanie zachowana.";
        /// <summary>
        /// This longer variant of the clear-data prompt adds a blank line and a sentence saying
        /// configuration is kept.
        /// </summary>
        public const string DatabaseClearDataAllExceptConfiguration = "Czy chcesz usunąć wszystkie dane?\r\n\r\nOperacje spowoduje usunięcie danych osób i zdarzeń z pominięciem konfiguracji.\r\nKopia obecnej bazy zostanie zachowana.";

        public const string DatabaseClearDataSuccessMessage = "Dane usunięte pomyślnie.";

        public const string DatabaseBackupConfirmMessage = "Czy chcesz wykonać kopię bazy danych?";
        public const string DatabaseBackupSuccessMessage = "Kopia bazy danych wykonana pomyślnie.";
        public const string DatabaseBackupUnSuccessMessage = "Nie udało się wykonać kopii bazy danych";

        #endregion Database

        #region CSV and XLS export

        /// <summary>
        /// The {0} in each name template is filled in before saving, so whatever is inserted must
        /// only contain characters that are valid in a file name.
        /// </summary>
        public const string CsvFilter = "Pliki csv (*.csv)|*.csv";
        public const string CsvEventFileName = "MyTime_zdarzenia_{0}.csv";
        public const string CsvWorkTimeFileName = "MyTime_czas_pracy_{0}.csv";
        public const string CsvWorkTimeDetailsFileName = "MyTime_czas_pracy2_{0}.csv";
        public const string CsvGroupedReportFileName = "MyTime_raport_zgrupowany_{0}.csv";

        /// <summary>
        /// The XLS filter has a single description|pattern pair. ExcelFilter further down has two.
        /// </summary>
        public const string XlsFilter = "Pliki xls (*.xls)|*.xls";
        public const string XlsWorkTimeFileName = "MyTime_czas_pracy_{0}.xls";
        public const string XlsWorkTimeDetailsFileName = "MyTime_czas_pracy2_{0}.xls";
        public const string XlsGroupedReportFileName = "MyTime_raport_zgrupowany_{0}.xls";

        #endregion CSV and XLS export

        #region Backup and restore

        /// <summary>
        /// This is built from AppName at compile time, because joining constants yields a constant.
        /// With {0} set to some stamp S, it becomes the application name followed by _kopia_S.bak.
        /// </summary>
        public const string DatabaseBackupFileName = AppName +"_kopia_{0}.bak";
        public const string BackupSetDescription = "Kopia bazy";
        public const string BackupSetName = "RCP Kopia";
        public const string MediaDescription = "Dysk";

        #endregion Backup and restore

        #region Integration

        public const string NoWorkTimeSchemeSelected = "Nie wybrano schematu";

        #endregion Integration

        #region Remove location

        // remove message for Activity/Calendar/Scheme/Source
        public const string ActivityInUse = "Nie można usunąć aktywności ponieważ jest używana w definicji schematu.";
        /// <summary>
        /// These in-use messages each name what still refers to the item, which tells the user what
        /// must change before the item can be removed.
        /// </summary>
        public const string CalendarInUse = "Nie można usunąć kalendarza ponieważ jest używany w definicji schematu.";
        public const string WorkTimeSchemeInUse = "Nie można usunąć schematu ponieważ jest przypisany do osób lub grup.";
        public const string SourceInUse = "Nie można usunąć źródła ponieważ jest przypisane do zdarzeń, historii importu lub schematu.";

        #endregion Remove location

        #region File

        public const string FileSaveFailed = "Nie udało się zapisać pliku.";

        #endregion File

        #region Report

        public const string NoDataForCalc = "Brak danych do obliczenia czasu pracy.\r\nSprawdź ustawienia filtru, schematu oraz okresu.";

        public const string PdfFilter = "Pliki pdf (*.pdf)|*.pdf";
        /// <summary>
        /// ExcelFilter and WordFilter each offer two pairs, with the newer extension listed first.
        /// A dialog's FilterIndex counts from 1, so index 1 selects xlsx or docx.
        /// </summary>
        public const string ExcelFilter = "Pliki Excel (*.xlsx)|*.xlsx|Pliki Excel (*.xls)|*.xls";
        public const string WordFilter = "Pliki Word (*.docx)|*.docx|Pliki Word (*.doc)|*.doc";

        /// <summary>
        /// Report name templates carry no extension. The extension depends on the format chosen
        /// when saving.
        /// </summary>
        public const string RepWorkTime = "MyTime_Czas_pracy_{0}";
        public const string RepWorkTimeSummary = "MyTime_Czas_pracy_razem_{0}";
        public const string RepPersonHoliday = "MyTime_Dni_wolne_{0}";
        public const string RepWorkTimeSalary = "MyTime_Koszt_pracy_{0}";
        public const string RepWorkTimeSalarySummary = "MyTime_Koszt_pracy_razem_{0}";

        public const string ReportSaveFailed = "Nie udało się zapisać raportu.";

        #endregion Report
        #region Help

        /// <summary>
        /// The \r\n places the hint about the PDF reader on its own line.
        /// </summary>
        public const string HelpFileOpenProblem = "Nie znaleziono pliku z instrukcją lub plik jest uszkodzony.\r\nSprawdź czy zainstalowane jest oprogramowanie Adobe Reader.";

        #endregion Help

    }
}
