/*
 * Gathers application-wide constants, enums paired with Polish display labels, and UI helpers for
 * message boxes, paths, IP validation, XML declarations and exporting an ObjectListView. Label
 * dictionaries are keyed either by the enum or by its int value, so a new enum member needs a
 * matching entry or lookups throw. Both export helpers first ask for a target file in a
 * SaveFileDialog and return quietly on cancel. ExportToExcel drives Excel through COM and
 * afterwards releases the sheet, workbook and application in that order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using BrightIdeasSoftware;
using Microsoft.Office.Interop.Excel;
using Application = System.Windows.Forms.Application;
using Point = System.Drawing.Point;

namespace RCPUtil
{
    public static class Util
    {
        public const int DefWorkStartHour = 8;
        public const int DefWorkEndHour = 16;
        /// <summary>
        /// 480, eight times sixty, which equals the eight hours from DefWorkStartHour to
        /// DefWorkEndHour counted in minutes.
        /// </summary>
        public const int DefWorkTimeLimit = 8 * 60;
        public const int DefBreakTimeLimit = 30;
        public const int MinCalendarYear = 2010;
        public const int DefShiftOffset = 0;
        public const int DefPageSize = 20;
        private const string ConfirmCaption = "Potwierdzenie";
        private const string InfoCaption = "Informacja";
        private const string WarningCaption = "Uwaga!";
        private const string ErrorCaption = "Błąd!";
        private const string CodePageWin1250 = "windows-1250";
        private const string CodePageUtf8 = "utf-8";

        /// <summary>
        /// Capacity is preset to the number of AppOption names, and the dictionary is keyed by the
        /// enum itself. Most values are display labels, but some, such as the PageSize20/50/100
        /// entries, hold digits instead.
        /// </summary>
        public static readonly Dictionary<AppOption, string> AppOptionDict = new Dictionary<AppOption, string>(Enum.GetNames(typeof(AppOption)).Length)
        {
            { AppOption.General, "Ogólne" },
            { AppOption.PersonShowDetails, "Pokaż szczegóły osób" },
            { AppOption.PersonGroupShowDetails, "Pokaż szczegóły grup" },
            { AppOption.Paging, "Włącz stronicowanie rekordów" },
            { AppOption.PageSize, "Liczba rekordów" },
            { AppOption.PageSize20, "20"},
            { AppOption.PageSize50, "50"},
            { AppOption.PageSize100, "100"},
            { AppOption.ExportFilePath, "Ścieżka eksportu plików" },
            { AppOption.ReportPath, "Ścieżka zapisu raportów" },
            { AppOption.SearchMode, "Zachowanie filtru po uruchomieniu" },
            { AppOption.SearchModeNone, "Nic nie rób" },
            { AppOption.SearchModeShowFilter, "Rozwiń filtr" },
            { AppOption.SearchModeSearch, "Wyszukaj" },
            { AppOption.Language, "Język" },
            { AppOption.LanguagePl, "polski" },
            { AppOption.LanguageEn, "angielski" },
            { AppOption.DateFormat, "Format daty" },
            { AppOption.DateFormatYmd, "RRRR-MM-DD" },
            { AppOption.DateFormatDmy, "DD-MM-RRRR" },
            { AppOption.DateFormatDm, "DD MMMM" },
            { AppOption.GroupedReport, "Pokaż raport zgrupowany" },
            { AppOption.Database, "Baza Danych" },
            { AppOption.DatabaseTimeout, "300" },
            { AppOption.DatabasePath, "Lokalizacja bazy danych" },
            { AppOption.DatabaseUser, "Użytkownik" },
            { AppOption.DatabasePassword, "Hasło" },
            { AppOption.DatabaseBackupPath, "Lokalizacja kopii bazy danych" },
            { AppOption.Event, "Zdarzenia" },
            { AppOption.DefaultGroupName, "Domyślna grupa" },
            { AppOption.DefaultPersonFirstName, "Domyślne imię" },
            { AppOption.WorkTimeShowDetails, "Pokaż szczegóły czasu pracy" },
            { AppOption.AutoImport, "Automatyczny import" },
            { AppOption.AutoImportFreq, "Częstotliwość importu [s]" },
            { AppOption.Registration, "Rejestracja" },
            { AppOption.CompanyNip, "Nr NIP" },
            { AppOption.RegistrationKey,"Klucz" },
            { AppOption.CompanyName, "Nazwa firmy" },
            { AppOption.CompanyAddress, "Adres" },
            { AppOption.CompanyPostCode, "Kod pocztowy" },
            { AppOption.CompanyCity, "Miejscowość" },
            { AppOption.CompanyEmail, "Adres e-mail" },
            { AppOption.CompanyPhone, "Telefon" },
            { AppOption.WorkTimeCalcMulti, "Sumaryczne liczenie czasu" }
        };

        /// <summary>
        /// Every member has an entry in AppOptionDict. Members are numbered implicitly from 0 in
        /// declaration order, so inserting one renumbers every member after it.
        /// </summary>
        public enum AppOption
        {
            General,
            PersonShowDetails,
            PersonGroupShowDetails,
            Paging,
            PageSize,
            PageSize20,
            PageSize50,
            PageSize100,
            ExportFilePath,
            ReportPath,
            SearchMode,
            SearchModeNone,
            SearchModeShowFilter,
            SearchModeSearch,
            Language,
            LanguagePl,
            LanguageEn,
            DateFormat,
            DateFormatYmd,
            DateFormatDmy,
            DateFormatDm,
            GroupedReport,
            Database,
            DatabasePath,
            DatabaseTimeout,
            DatabaseUser,
            DatabasePassword,
            DatabaseBackupPath,
            Event,
            DefaultGroupName,
            DefaultPersonFirstName,
            WorkTimeShowDetails,
            AutoImport,
            AutoImportFreq,
            Registration,
            CompanyNip,
            RegistrationKey,
            CompanyName,
            CompanyAddress,
            CompanyPostCode,
            CompanyCity,
            CompanyEmail,
            CompanyPhone,
            WorkTimeCalcMulti,
        }

        /// <summary>
        /// This dictionary and the other filter dictionaries are keyed by the enum's int value,
        /// which suits DictionaryList, whose constructor takes an int-keyed dictionary.
        /// </summary>
        public static readonly Dictionary<int, string> EventFilterDateRangeDict = new Dictionary<int, string>
        {
            { (int) EventFilterDateRange.Today, "Dzisiejsze" },
            { (int) EventFilterDateRange.CurrentMonth, "Bieżący miesiąc" },
            { (int) EventFilterDateRange.PreviousMonth, "Poprzedni miesiąc" },
            { (int) EventFilterDateRange.All, "Wszystkie" },
            { (int) EventFilterDateRange.DateRange, "Zakres dat" }
        };

        public enum EventFilterDateRange
        {
            Today,
            CurrentMonth,
            PreviousMonth,
            All,
            DateRange
        }

        public static readonly Dictionary<int, string> EventFilterExcludedFromCalcDict = new Dictionary<int, string>
        {
            { (int) EventFilterExcludedFromCalc.All, "Wszystkie" },
            { (int) EventFilterExcludedFromCalc.ExcludedOnly, "Wykluczone" },
            { (int) EventFilterExcludedFromCalc.NonExcludedOnly, "Niewykluczone" }
        };

        public enum EventFilterExcludedFromCalc
        {
            All,
            ExcludedOnly,
            NonExcludedOnly
        }

        public static readonly Dictionary<int, string> EventFilterModifiedDict = new Dictionary<int, string>
        {
            { (int) EventFilterModified.All, "Wszystkie" },
            { (int) EventFilterModified.ModifiedOnly, "Modyfikowane" },
            { (int) EventFilterModified.NonModifiedOnly, "Niemodyfikowane" }
        };

        public enum EventFilterModified
        {
            All,
            ModifiedOnly,
            NonModifiedOnly
        }

        public static readonly Dictionary<int, string> EventFilterAddedDict = new Dictionary<int, string>
        {
            { (int) EventFilterAdded.All, "Wszystkie" },
            { (int) EventFilterAdded.AddedOnly, "Dodane" },
            { (int) EventFilterAdded.NonAddedOnly, "Niedodane" }
        };

        public enum EventFilterAdded
        {
            All,
            AddedOnly,
            NonAddedOnly
        }

        /// <summary>
        /// Explicit values start at 1, so a zero value matches no event type.
        /// </summary>
        public enum EventType
        {
            Entry = 1,
            Exit = 2,
            WorkExit = 3,
            Break = 4
        }

        /// <summary>
        /// Values are distinct powers of two, so they combine; for example Modified | Excluded is
        /// 5, and each flag is tested with a bitwise AND.
        /// </summary>
        [Flags]
        public enum EventAttributes
        {
            Modified = 1,
            Added = 2,
            Excluded = 4
        }

        public enum OptionType
        {
            OtString,
            OtInteger,
            OtDateTime,
            OtBool,
            OtBoolEx,
            OtListItem
        }

        public static readonly Dictionary<int, string> WorkCalcPeriodDict = new Dictionary<int, string>
        {
            { (int) WorkCalcPeriod.Month, "Miesiąc" },
            { (int) WorkCalcPeriod.Week, "Tydzień" },
            { (int) WorkCalcPeriod.WorkWeek, "Tydzień roboczy" },
            { (int) WorkCalcPeriod.Day, "Dzień" },
            { (int) WorkCalcPeriod.CustomPeriod, "Dowolny okres" }
        };

        public enum WorkCalcPeriod
        {
            Month,
            Week,
            WorkWeek,
            Day,
            CustomPeriod
        }

        public enum ReportType
        {
            RepWorkTime,
            RepWorkTimeSummary,
            RepPersonHoliday,
            RepWorkTimeSalary,
            RepWorkTimeSalarySummary
        }

        public enum ProblemType
        {
            NoSources,
            NoActivities,
            NoDefaultCalendar,
            NoDefaultWorkTimeScheme,
            NoDefaultPersonGroup
        }

        /// <summary>
        /// Points to a Reports folder beside the executable, or to an empty string when the
        /// executable's directory cannot be determined; the folder is not created here.
        /// </summary>
        public static string GetReportPath()
        {
            var reportsPath = Path.GetDirectoryName(Application.ExecutablePath);
            return reportsPath == null ? "" : Path.Combine(reportsPath, @"Reports");
        }

        public static string GetHelpPath()
        {
            var helpPath = Path.GetDirectoryName(Application.ExecutablePath);
            return helpPath == null ? "" : Path.Combine(helpPath, @"Help");
        }

        /// <summary>
        /// Converts the button's top-left corner from tool strip to screen coordinates and places
        /// the form just below the button. If the form would run past the screen width, it is
        /// right-aligned with the button instead: with a 1920-wide screen, a 400-wide form and an
        /// 80-wide button at x 1700, 1700 &gt; 1520, so x becomes 1700 + 80 - 400 = 1380.
        /// </summary>
        public static Point GetFilterFormLocation(this ToolStrip ts, ToolStripSplitButton bt, Form filterForm, Form mainForm)
        {
            var btLocation = ts.PointToScreen(new Point(bt.Bounds.Location.X, bt.Bounds.Location.Y));
            var x = btLocation.X;
            if (x > Screen.FromControl(mainForm).Bounds.Width - filterForm.Width)
            {
                x = btLocation.X + bt.Width - filterForm.Width;
            }
            return new Point(x, btLocation.Y + bt.Height);
        }

        public static void ShowInfo(string infoMessage)
        {
            MessageBox.Show(infoMessage, InfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowWarning(string warningMessage)
        {
            MessageBox.Show(warningMessage, WarningCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowError(string errorMessage)
        {
            MessageBox.Show(errorMessage, ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns DialogResult.Yes or DialogResult.No.
        /// </summary>
        public static DialogResult ShowConfirm(string confirmMessage)
        {
            return MessageBox.Show(confirmMessage, ConfirmCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static bool ValidIpAddress(string ipAddress)
        {
            const string patternIp = @"^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$";
            var rgx = new Regex(patternIp, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return rgx.Match(ipAddress).Success;
        }

        /// <summary>
        /// Reuses a declaration only when it is the document's first child; otherwise creates a
        /// version 1.0 declaration with no encoding or standalone value and inserts it before the
        /// root element. With no root, the null reference node makes InsertBefore append it at the
        /// end.
        /// </summary>
        public static XmlDeclaration GetOrCreateXmlDeclaration(this XmlDocument xmlDocument)
        {
            XmlDeclaration xmldecl = null;
            if (xmlDocument.HasChildNodes)
            {
                xmldecl = xmlDocument.FirstChild as XmlDeclaration;
            }

            if (xmldecl == null)
            {
                xmldecl = xmlDocument.CreateXmlDeclaration("1.0", null, null);
                var root = xmlDocument.DocumentElement;
                xmlDocument.InsertBefore(xmldecl, root);
            }
            return xmldecl;
        }

        /// <summary>
        /// Exports the view with a header row and writes the text in UTF-8, replacing any existing
        /// file because append is false.
        /// </summary>
        public static void ExportToCsv(ObjectListView olvView, string filter, string filePath, string fileName)
        {
            var sfDialog = new SaveFileDialog()
            {
                Filter = filter,
                InitialDirectory = filePath,
                FileName = fileName
            };
            if (sfDialog.ShowDialog() != DialogResult.OK) return;
            var exporter = new OLVExporter(olvView)
            {
                IncludeColumnHeaders = true
            };
            var csvText = exporter.ExportTo(OLVExporter.ExportFormat.CSV);
            using (var outF = new StreamWriter(sfDialog.FileName, false, Encoding.GetEncoding(CodePageUtf8)))
            {
                outF.Write(csvText);
            }
        }

        /// <summary>
        /// Writes every cell as the list item's display text, so numbers and dates arrive in Excel
        /// as the strings shown in the view. The +1 and +2 offsets convert zero-based list indexes
        /// to Excel's one-based cells, below the header row.
        /// </summary>
        public static void ExportToExcel(ObjectListView olvView, string filter, string filePath, string fileName)
        {
            var sfDialog = new SaveFileDialog()
            {
                Filter = filter,
                InitialDirectory = filePath,
                FileName = fileName
            };
            if (sfDialog.ShowDialog() != DialogResult.OK) return;
            var xlApp = new Microsoft.Office.Interop.Excel.Application();
            var xlWorkBook = xlApp.Workbooks.Add();
            var xlWorkSheet = xlWorkBook.ActiveSheet;
            // The first row holds the visible columns' headers, the rows below the list's rows as
            // shown.
            for (var col = 0; col < olvView.Columns.Count; col++)
            {
                xlWorkSheet.Cells[1, col + 1].Value = olvView.Columns[col].Text;
            }
            for (var row = 0; row < olvView.Items.Count; row++)
            {
                for (var col = 0; col < olvView.Columns.Count; col++)
                {
                    xlWorkSheet.Cells[row + 2, col + 1].Value = olvView.Items[row].SubItems[col].Text;
                }
            }
            xlWorkBook.SaveAs(sfDialog.FileName);
            xlApp.Quit();
            // Only Excel's own COM objects have anything to release.
            if (!Marshal.IsComObject(xlApp)) return;
            ReleaseObject(xlWorkSheet);
            ReleaseObject(xlWorkBook);
            ReleaseObject(xlApp);
        }

        /// <summary>
        /// Bundles the five SQL parameters so they can be passed around as one object.
        /// </summary>
        public class CalcParameters
        {
            public SqlParameter PersonIdList { get; set; }
            public SqlParameter DayTypeIdList { get; set; }
            public SqlParameter DateFrom { get; set; }
            public SqlParameter DateTo { get; set; }
            public SqlParameter WorkTimeSchemeId { get; set; }
        }

        /// <summary>
        /// Drops this runtime's reference to the COM object. A failure is reported in a message box
        /// rather than rethrown, and GC.Collect in finally runs whether or not the release
        /// succeeded.
        /// </summary>
        private static void ReleaseObject(Microsoft.Office.Interop.Excel.Application xlApp)
        {
            try
            {
                Marshal.ReleaseComObject(xlApp);
                xlApp = null;
            }
            catch (Exception ex)
            {
                xlApp = null;
                MessageBox.Show("Exception Occured while releasing object " + ex);
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Same release pattern as the Application overload, applied to the workbook.
        /// </summary>
        private static void ReleaseObject(Workbook xlWorkBook)
        {
            try
            {
                Marshal.ReleaseComObject(xlWorkBook);
                xlWorkBook = null;
            }
            catch (Exception ex)
            {
                xlWorkBook = null;
                MessageBox.Show("Exception Occured while releasing object " + ex);
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Same release pattern again, applied to the worksheet, which ExportToExcel releases
        /// first.
        /// </summary>
        private static void ReleaseObject(Worksheet xlWorkSheet)
        {
            try
            {
                Marshal.ReleaseComObject(xlWorkSheet);
                xlWorkSheet = null;
            }
            catch (Exception ex)
            {
                xlWorkSheet = null;
                MessageBox.Show("Exception Occured while releasing object " + ex);
            }
            finally
            {
                GC.Collect();
            }
        }
    }
}
