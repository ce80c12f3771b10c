/*
 * Drives the import screens of the events view against three stores built fresh by the test: a
 * SQLite file, a database on the local Firebird server and a text device file, each registered as
 * a Source row in the test database. Helpers fill each store with one known person and records on
 * Day, map record types 1 and 2 to event types, open the import or history view through the events
 * view's buttons and read their ObjectListViews. Tests press buttons by handler name inside a
 * Dialogs scope, which records every message box, then check the view, the import log tables, the
 * events and the text logs. Tests that create a file or database delete it at the end.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrightIdeasSoftware;
using FirebirdSql.Data.FirebirdClient;
using RCP.Resources;
using RCP.View;
using RCPCommunication;
using RCPComponents;
using RCPData.Model;
using Xunit;

namespace RCP.Tests
{
    /// <summary>
    /// Import from the sources as a user reaches it from the events view: the records waiting in a
    /// Verde file, a ProxNet database on the local Firebird server and an OC500 device file are
    /// counted, imported and turned into events; the import history and the source preview.
    /// </summary>
    public class ImportTests
    {
        /// <summary>
        /// Every record and reading falls on the day before the run, and times are built as Day
        /// plus hours: a tuple hour of 16 becomes 16:00 of that day, and the expected strings below
        /// are derived the same way.
        /// </summary>
        private static readonly DateTime Day = DateTime.Today.AddDays(-1);

        /// <summary>
        /// A Verde database file with one person and the given records (code, hour, record type).
        /// </summary>
        private static string NewVerdeFile(params Tuple<string, int, int>[] records)
        {
            // A random name in the temp folder keeps repeated runs from sharing a file; SQLite
            // creates the file when the connection opens.
            var fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".sqlite");
            // One batch creates the five tables and the single person with card code 161, one
            // group and the membership row; the records are inserted afterwards, one row per
            // tuple.
            using (var connection = new SQLiteConnection("Data Source=" + fileName))
            using (var command = new SQLiteCommand(
                "CREATE TABLE Event (EventID INTEGER PRIMARY KEY, PersonName TEXT, CodeValue TEXT, EventDateTime TEXT, EventType INTEGER);" +
                "CREATE TABLE Person (PersonID INTEGER PRIMARY KEY, LastName TEXT, FirstName TEXT);" +
                "CREATE TABLE Card (PersonID INTEGER, CodeValue TEXT);" +
                "CREATE TABLE PersonGroup (PersonGroupID INTEGER PRIMARY KEY, PersonGroupName TEXT);" +
                "CREATE TABLE PersonInGroup (PersonID INTEGER, PersonGroupID INTEGER);" +
                "INSERT INTO Person VALUES (1, 'Nowak', 'Anna'); INSERT INTO Card VALUES (1, '161');" +
                "INSERT INTO PersonGroup VALUES (1, 'Biuro'); INSERT INTO PersonInGroup VALUES (1, 1);", connection))
            {
                // The command is built before Open but runs only after it, and ExecuteNonQuery
                // runs every statement of the batch.
                connection.Open();
                command.ExecuteNonQuery();
                // The records go in over the same open connection, so the file holds schema,
                // person and records before its path is returned.
                AddVerdeRecords(connection, records);
            }
            // The caller owns the file and deletes it at the end of its test.
            return fileName;
        }

        /// <summary>
        /// Appends records to the Event table of an already open SQLite file; used while building
        /// the file and again by tests that add records between imports.
        /// </summary>
        private static void AddVerdeRecords(SQLiteConnection connection, Tuple<string, int, int>[] records)
        {
            // Each tuple becomes one row; an empty array adds none, which gives the file without
            // records used by the empty-import test.
            foreach (var record in records)
            {
                // The person name is fixed; only code, time and record type vary from row to row.
                using (var command = new SQLiteCommand("INSERT INTO Event (PersonName, CodeValue, EventDateTime, EventType) VALUES ('Nowak Anna', @code, @time, @type);", connection))
                {
                    command.Parameters.AddWithValue("@code", record.Item1);
                    // Example: the tuple ("161", 16, 2) stores Day at 16:00:00 as text in the form
                    // yyyy-MM-dd HH:mm:ss, with record type 2.
                    command.Parameters.AddWithValue("@time", Day.AddHours(record.Item2).ToString("yyyy-MM-dd HH:mm:ss"));
                    command.Parameters.AddWithValue("@type", record.Item3);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Builds a connection string to a database file on the local Firebird server as SYSDBA;
        /// the same string serves to create the database, to drop it and to fill in the Source's
        /// credentials.
        /// </summary>
        private static string FirebirdConnectionString(string fileName)
        {
            // The pattern takes the value after ISC_PASSWORD=, skipping an optional opening quote
            // and stopping at the next quote or white space; when no such line exists,
            // Groups[1].Value is an empty string.
            var password = Regex.Match(File.ReadAllText("/etc/firebird/3.0/SYSDBA.password"), "ISC_PASSWORD=\"?([^\"\\s]+)").Groups[1].Value;
            return new FbConnectionStringBuilder { DataSource = "localhost", Database = fileName, UserID = "SYSDBA", Password = password, Charset = "WIN1250" }.ConnectionString;
        }

        /// <summary>
        /// A ProxNet database on the local Firebird server: person 7 with the hex card 00C3 and
        /// the given readings of that card (hour, kind), and a reading of another event type that
        /// no query takes.
        /// </summary>
        private static Source NewProxNetSource(params Tuple<int, int>[] readings)
        {
            // Same naming as the SQLite file, with the .fdb extension.
            var fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".fdb");
            var connectionString = FirebirdConnectionString(fileName);
            // The database has to exist before the connection below can open it and create the
            // tables.
            FbConnection.CreateDatabase(connectionString);
            // Readings get event ids from 1 in order and event type 80; one more row with id 99
            // has event type 81 at 12:00 and kind 1, and the tests expect it to be left out.
            // Example: the tuple (7, 1) becomes id 1 at 07:00:00 of Day with kind 1.
            var rows = readings.Select((r, i) => $"INSERT INTO events VALUES ({i + 1}, 80, 4, 7, 'Lis Ewa', '00C3', '{Day:yyyy-MM-dd}', '{r.Item1:00}:00:00', {r.Item2})")
                .Concat(new[] { $"INSERT INTO events VALUES (99, 81, 4, 7, 'Lis Ewa', '00C3', '{Day:yyyy-MM-dd}', '12:00:00', 1)" });
            // One connection runs the schema, the person rows and then the readings, in that
            // order.
            using (var connection = new FbConnection(connectionString))
            {
                connection.Open();
                foreach (var sql in new[]
                {
                    "CREATE TABLE groups (group_id INTEGER, group_name VARCHAR(50))",
                    "CREATE TABLE people (person_id INTEGER, person_number INTEGER, person_lastname VARCHAR(50), person_firstname VARCHAR(50), person_department VARCHAR(50), group_id INTEGER)",
                    "CREATE TABLE codes (person_id INTEGER, code_value VARCHAR(20))",
                    "CREATE TABLE events (event_id INTEGER, event_type INTEGER, event_status INTEGER, event_person_id INTEGER, event_person_name VARCHAR(100), event_code_value VARCHAR(20), event_date DATE, event_time TIME, event_kind INTEGER)",
                    "INSERT INTO groups VALUES (1, 'Magazyn')",
                    "INSERT INTO people VALUES (7, 7, 'Lis', 'Ewa', 'Magazyn', 1)",
                    "INSERT INTO codes VALUES (7, '00C3')"
                }.Concat(rows))
                {
                    // Each string is run as its own command, rather than as one batch as the
                    // SQLite file is.
                    using (var command = new FbCommand(sql, connection))
                        command.ExecuteNonQuery();
                }
            }
            // User and password are read back from the connection string, so the Source carries
            // exactly the credentials used to create the database.
            var builder = new FbConnectionStringBuilder(connectionString);
            // Source type 1 with IsRemote and ServerName points the program at the same server and
            // file the test created.
            return new Source { SourceName = "ProxNet", IsActive = true, SourceTypeID = 1, DatabasePath = fileName, DatabaseUserName = builder.UserID, DatabasePassword = builder.Password, IsRemote = true, ServerName = "localhost" };
        }

        private static void DropProxNetDatabase(Source source)
        {
            // Pooled connections still attached to the database would stand in the way of the
            // drop, so all pools are cleared first.
            FbConnection.ClearAllPools();
            FbConnection.DropDatabase(FirebirdConnectionString(source.DatabasePath));
        }

        /// <summary>
        /// An OC500 reader at 10.0.0.5 with device id 1: person 5 with card 00D4 and the given
        /// readings of that card (hour, type), in the device file of the RCPCommunication stand-in.
        /// </summary>
        private static Source NewOc500Source(params Tuple<int, int>[] readings)
        {
            // The device file path comes from Oc500.GetDeviceFile for device 1 at the given
            // address; the same call at the end of a test finds the file again to delete it.
            var deviceFile = Oc500.GetDeviceFile(1, "10.0.0.5");
            // The folder may not exist yet; CreateDirectory does nothing when it does.
            Directory.CreateDirectory(Path.GetDirectoryName(deviceFile));
            // The first line is the person record, then one R line per reading with a running
            // number from 1, person 5, card 00D4, the time and the type. Example: the tuple (6, 1)
            // becomes R;1;5;...;00D4;<Day> 06:00:00;1.
            File.WriteAllLines(deviceFile, new[] { "P;5;Wilk Piotr;00D4;00D4;Hala;2" }
                .Concat(readings.Select((r, i) => $"R;{i + 1};5;Wilk Piotr;00D4;{Day.AddHours(r.Item1):yyyy-MM-dd HH:mm:ss};{r.Item2}")));
            // Source type 3 with the same device id and address as the file path above, so the
            // program reads that file.
            return new Source { SourceName = "OC500", IsActive = true, SourceTypeID = 3, DeviceID = 1, DeviceAddressIP = "10.0.0.5" };
        }

        /// <summary>
        /// Record types 1 and 2 of each source type as entry and exit.
        /// </summary>
        private static void MapRecordTypes(DataTestDatabase db, params int[] sourceTypeIds)
        {
            // Two rows per source type: for types 1, 3 and 6 that is six rows, added at once. A
            // record type with no row here has no event type, as the preview test shows for
            // Verde's type 7.
            db.Add(sourceTypeIds.SelectMany(t => new[]
            {
                new SourceRecordType { SourceTypeID = t, RecordType = 1, EventTypeID = 1 },
                new SourceRecordType { SourceTypeID = t, RecordType = 2, EventTypeID = 2 }
            }).ToArray());
        }

        /// <summary>
        /// Source type 6 pointing at a SQLite file; isActive false gives a source whose records the
        /// first test expects to count as 0.
        /// </summary>
        private static Source Verde(string fileName, bool isActive = true)
        {
            return new Source { SourceName = "Verde", IsActive = isActive, SourceTypeID = 6, DatabasePath = fileName };
        }

        private static UcViewImport OpenImport()
        {
            // Views.Main opens the events view through its btEvents button, then Views.Opened runs
            // its btEventImport_Click handler and returns the import view that handler shows.
            return Views.Opened<UcViewImport>(Views.Main<UcViewEvents>("btEvents"), "btEventImport_Click");
        }

        /// <summary>
        /// The text logs that imports wrote in the program's folder since the time given.
        /// </summary>
        private static FileInfo[] Logs(DateTime since)
        {
            // Only logs written at or after the given time are returned, so older logs in the
            // program's folder are left alone; callers pass a time one second before the action so
            // a log stamped in the same second still counts.
            return new DirectoryInfo(Res.AppFolder).GetFiles("Log_*.txt").Where(f => f.LastWriteTime >= since).ToArray();
        }

        private static Source[] Listed(UcViewImport view)
        {
            // The sources in the order the view lists them; the tests compare per-source counts in
            // that order, which matches the order the sources were added.
            return Ui.Get<ObjectListView>(view, "olvSource").Objects.Cast<Source>().ToArray();
        }

        [Fact]
        public void CheckCountsTheRecordsOfTheTickedSources()
        {
            using (var program = new ProgramTestContext())
            {
                // Add returns the saved entities, so [0] carries the SourceID and DatabasePath
                // used later for assertions and cleanup.
                var active = program.Database.Add(Verde(NewVerdeFile(Tuple.Create("161", 8, 1), Tuple.Create("161", 16, 2))))[0];
                var inactive = program.Database.Add(Verde(NewVerdeFile(Tuple.Create("161", 9, 1)), false))[0];

                var view = OpenImport();
                using (var dialogs = new Dialogs())
                {
                    // Checking only counts the records waiting: 2 for the active file's two
                    // records, 0 for the inactive source, and no import log is written.
                    Ui.Run(view, "btCheckRecords_Click");
                    Assert.Empty(dialogs.Messages);
                }

                Assert.Equal(new[] { 2, 0 }, Listed(view).Select(s => s.RecordsToImport));
                using (var context = program.Database.Open())
                {
                    Assert.False(context.ImportLogs.Any());
                }
                File.Delete(active.DatabasePath);
                File.Delete(inactive.DatabasePath);
            }
        }

        [Fact]
        public void ImportTurnsTheRecordsOfEachSourceIntoEvents()
        {
            using (var program = new ProgramTestContext())
            {
                // Two SQLite records, two Firebird readings and one device reading, five in all.
                var verde = program.Database.Add(Verde(NewVerdeFile(Tuple.Create("161", 8, 1), Tuple.Create("161", 16, 2))))[0];
                var proxNet = program.Database.Add(NewProxNetSource(Tuple.Create(7, 1), Tuple.Create(15, 2)))[0];
                var oc500 = program.Database.Add(NewOc500Source(Tuple.Create(6, 1)))[0];
                // Maps record types 1 and 2 for the three source types used here, so each record
                // becomes an entry or exit event.
                MapRecordTypes(program.Database, 1, 3, 6);
                // One second back, so a log file stamped within the same second as the start still
                // matches in Logs.
                var started = DateTime.Now.AddSeconds(-1);

                var view = OpenImport();
                using (var dialogs = new Dialogs())
                {
                    Ui.Run(view, "btImportRecords_Click");
                    Assert.Empty(dialogs.Messages);
                }

                // Per source: the two SQLite records, the two Firebird readings of event type 80
                // (the type 81 row is not taken) and the one device reading.
                Assert.Equal(new[] { 2, 2, 1 }, Listed(view).Select(s => s.RecordsImported));
                using (var context = program.Database.Open())
                {
                    // One ImportLog holds one SourceImportLog per source; each keeps the time of
                    // its latest record and one RecordImportLog per record. Example: the SQLite
                    // source has last record 16:00 and two records.
                    var import = context.ImportLogs.Single();
                    Assert.Equal(new[] { $"{verde.SourceID} {Day.AddHours(16)} 2", $"{proxNet.SourceID} {Day.AddHours(15)} 2", $"{oc500.SourceID} {Day.AddHours(6)} 1" },
                        import.SourceImportLogs.OrderBy(l => l.SourceID).Select(l => $"{l.SourceID} {l.LastRecordDateTime} {l.RecordImportLogs.Count}"));
                    // ToList loads the events before the string formatting, which runs on the
                    // loaded objects.
                    var events = context.Events.OrderBy(e => e.EventDateTime).ToList().Select(e => $"{e.PersonCode.CodeValue} {e.EventDateTime:HH:mm} {e.EventTypeID} {e.SourceID}");
                    // Expected order by time: entries at 06:00, 07:00 and 08:00 from the device,
                    // Firebird and SQLite sources, then the exits at 15:00 and 16:00; record type
                    // 1 gives event type 1 and type 2 gives 2.
                    Assert.Equal(new[] { $"00D4 06:00 1 {oc500.SourceID}", $"00C3 07:00 1 {proxNet.SourceID}", $"161 08:00 1 {verde.SourceID}", $"00C3 15:00 2 {proxNet.SourceID}", $"161 16:00 2 {verde.SourceID}" }, events);
                    // Every person in the database after the import is expected to have the same
                    // group name and first name, checked as one joined string.
                    Assert.All(context.People, p => Assert.Equal("Domyślna grupa Nieznane", p.PersonGroup.PersonGroupName + " " + p.PersonFirstName));
                }
                var log = Logs(started).Single();
                // One log for this run, holding five lines, the number of records imported.
                Assert.Equal(5, File.ReadAllLines(log.FullName).Length);
                log.Delete();

                // The events view is opened again through its button and refreshed, and its list
                // must show the five new events.
                var eventsView = Views.Main<UcViewEvents>("btEvents");
                Ui.Run(eventsView, "btEventRefresh_Click");
                Assert.Equal(5, Ui.Get<ObjectListView>(eventsView, "olvEvent").GetItemCount());
                File.Delete(verde.DatabasePath);
                DropProxNetDatabase(proxNet);
                File.Delete(Oc500.GetDeviceFile(1, "10.0.0.5"));
            }
        }

        [Fact]
        public void NextImportStartsAfterTheLastImportedRecord()
        {
            using (var program = new ProgramTestContext())
            {
                // One entry at 08:00 for the first import.
                var verde = program.Database.Add(Verde(NewVerdeFile(Tuple.Create("161", 8, 1))))[0];
                MapRecordTypes(program.Database, 6);
                var started = DateTime.Now.AddSeconds(-1);
                var view = OpenImport();
                using (var dialogs = new Dialogs())
                {
                    Ui.Run(view, "btImportRecords_Click");
                    // A 16:00 exit is written through a separate connection between the two
                    // imports, as new records would arrive in the file.
                    using (var connection = new SQLiteConnection("Data Source=" + verde.DatabasePath))
                    {
                        connection.Open();
                        AddVerdeRecords(connection, new[] { Tuple.Create("161", 16, 2) });
                    }
                    Ui.Run(view, "btImportRecords_Click");
                    Assert.Empty(dialogs.Messages);
                }

                using (var context = program.Database.Open())
                {
                    // Two source import logs with one record each, and two events in all: the
                    // second import took only the 16:00 record, not the 08:00 one again.
                    Assert.Equal(new[] { 1, 1 }, context.SourceImportLogs.OrderBy(l => l.SourceImportLogID).Select(l => l.RecordImportLogs.Count));
                    Assert.Equal(2, context.Events.Count());
                }
                File.Delete(verde.DatabasePath);
                Array.ForEach(Logs(started), log => log.Delete());
            }
        }

        [Fact]
        public void ImportWithoutRecordsSavesNothing()
        {
            using (var program = new ProgramTestContext())
            {
                // A SQLite file with the person but no records.
                var verde = program.Database.Add(Verde(NewVerdeFile()))[0];
                var started = DateTime.Now.AddSeconds(-1);

                var view = OpenImport();
                using (var dialogs = new Dialogs())
                {
                    Ui.Run(view, "btImportRecords_Click");
                    // The whole message text is compared, including its \n\r line break as the
                    // program writes it.
                    Assert.Equal(new[] { "Błąd importu. Dane nie zostaną zapisane.\n\rSprawdź definicję źródła danych." }, dialogs.Messages);
                }
                using (var context = program.Database.Open())
                {
                    // The failed import leaves no ImportLog behind.
                    Assert.False(context.ImportLogs.Any());
                }
                File.Delete(verde.DatabasePath);
                Array.ForEach(Logs(started), log => log.Delete());
            }
        }

        [Fact]
        public void FailedImportLeavesTheVerdeFileWritable()
        {
            using (var program = new ProgramTestContext())
            {
                var verde = program.Database.Add(Verde(NewVerdeFile(Tuple.Create("161", 8, 1))))[0];
                var started = DateTime.Now.AddSeconds(-1);
                var view = OpenImport();
                using (var connection = new SQLiteConnection("Data Source=" + verde.DatabasePath))
                using (var dialogs = new Dialogs())
                {
                    connection.Open();
                    // A record without a type stops the import; the reader's software then writes on.
                    using (var command = new SQLiteCommand("UPDATE Event SET EventType = NULL", connection))
                        command.ExecuteNonQuery();
                    // The first record now has no type, and the import ends with the error
                    // message.
                    Ui.Run(view, "btImportRecords_Click");
                    Assert.Equal("Błąd importu. Dane nie zostaną zapisane.\n\rSprawdź definicję źródła danych.", dialogs.Messages[0]);
                    // The test's own connection writes to the file right after the failed import;
                    // this write must go through, so the import must not keep the file locked.
                    AddVerdeRecords(connection, new[] { Tuple.Create("161", 16, 2) });
                }
                File.Delete(verde.DatabasePath);
                Array.ForEach(Logs(started), log => log.Delete());
            }
        }

        [Fact]
        public void SourceTypeWithoutLoaderGetsTheProgramsMessage()
        {
            using (var program = new ProgramTestContext())
            {
                // Source type 4 with a COM port; checking its records is expected to show one
                // message containing the invalid-source-type text.
                program.Database.Add(new Source { SourceName = "RS-232", IsActive = true, SourceTypeID = 4, DeviceCOMPort = "COM1" });

                var view = OpenImport();
                using (var dialogs = new Dialogs())
                {
                    Ui.Run(view, "btCheckRecords_Click");
                    Assert.Contains("Nieprawidłowy typ źródła.", dialogs.Messages.Single());
                }
            }
        }

        /// <summary>
        /// Two sources, each with one import of one entry record, both in one import.
        /// </summary>
        private static SourceImportLog[] AddImports(DataTestDatabase db)
        {
            // Type 6 is mapped so each history record has an event type whose name the history
            // list can show.
            MapRecordTypes(db, 6);
            // Each of the two source import logs gets its own new Source built with Verde, so two
            // sources are created, each with one entry record at 08:00, with code 00A1 for the
            // first and 00B2 for the second.
            var logs = new[] { "00A1", "00B2" }.Select(code => new SourceImportLog
            {
                Source = Verde("missing.sqlite"), LastRecordDateTime = Day.AddHours(8),
                RecordImportLogs = { new RecordImportLog { CodeValue = code, RecordDateTime = Day.AddHours(8), RecordType = 1, PersonName = code } }
            }).ToArray();
            // Both logs go into one ImportLog dated Day; adding it saves the sources and record
            // logs with it, and the returned logs then carry their generated ids.
            db.Add(new ImportLog { ImportLogDateTime = Day, SourceImportLogs = { logs[0], logs[1] } });
            return logs;
        }

        private static UcViewImportHistory OpenHistory()
        {
            // Opens the history view through the events view's btSourceImportHistory_Click
            // handler.
            return Views.Opened<UcViewImportHistory>(Views.Main<UcViewEvents>("btEvents"), "btSourceImportHistory_Click");
        }

        private static void SelectImport(UcViewImportHistory view, SourceImportLog log)
        {
            // The rows of this list are not SourceImportLog objects, so their id is read by
            // reflection; every row is set, the matching one selected and all others cleared.
            foreach (var item in Ui.Get<ObjectListView>(view, "olvSourceImportLog").Items.Cast<OLVListItem>())
                item.Selected = (int) item.RowObject.GetType().GetProperty("SourceImportLogID").GetValue(item.RowObject) == log.SourceImportLogID;
        }

        [Fact]
        public void HistoryShowsAnImportsRecordsAndDeletesIt()
        {
            using (var program = new ProgramTestContext())
            {
                var logs = AddImports(program.Database);
                // A later exit in the first import, and a source import without records in the second.
                program.Database.Add(new RecordImportLog { SourceImportLogID = logs[0].SourceImportLogID, CodeValue = "00A1", RecordDateTime = Day.AddHours(16), RecordType = 2, PersonName = "00A1" });
                // The second import gets a source import log with no records.
                program.Database.Add(new SourceImportLog { SourceID = logs[1].SourceID, ImportLogID = logs[1].ImportLogID, LastRecordDateTime = Day });
                var view = OpenHistory();
                // Reads a named property of a row by reflection, since the rows' type is not named
                // here.
                Func<object, string, object> value = (row, name) => row.GetType().GetProperty(name).GetValue(row);
                // Record counts in id order: 2 for the first import (entry plus the added exit), 1
                // for the second and 0 for the log without records.
                Assert.Equal(new[] { 2, 1, 0 }, Ui.Get<ObjectListView>(view, "olvSourceImportLog").Objects.Cast<object>()
                    .OrderBy(r => (int) value(r, "SourceImportLogID")).Select(r => (int) value(r, "RecordCount")));

                SelectImport(view, logs[0]);
                var records = Ui.Get<ObjectListView>(view, "olvRecordImportLog");
                // Records are listed latest first, so the 16:00 exit comes before the 08:00 entry.
                Assert.Equal("00A1 Wyjście 00A1 Wejście", string.Join(" ", records.Objects.Cast<object>().Select(r => value(r, "CodeValue") + " " + value(r, "EventTypeName"))));
                using (var dialogs = new Dialogs())
                {
                    // One confirmation is expected before the delete.
                    Ui.Run(view, "btSourceImportLogDelete_Click");
                    Assert.Equal(new[] { "Czy chcesz usunąć wybany import?" }, dialogs.Messages);
                }

                // Two rows remain; in the database only 00B2's record is left, and the ImportLog
                // is kept since it still holds the other source logs.
                Assert.Equal(2, Ui.Get<ObjectListView>(view, "olvSourceImportLog").GetItemCount());
                using (var context = program.Database.Open())
                {
                    Assert.Equal(new[] { "00B2" }, context.RecordImportLogs.Select(r => r.CodeValue));
                    Assert.Equal(1, context.ImportLogs.Count());
                }
            }
        }

        [Fact]
        public void HistoryOfOneSourceThenOfAllIsDeleted()
        {
            using (var program = new ProgramTestContext())
            {
                var logs = AddImports(program.Database);
                var view = OpenHistory();
                var sources = Ui.Get<ToolStripComboBox>(view, "cmbSource");
                using (var dialogs = new Dialogs())
                {
                    // Picks the combo item of the first import's source, so delete-all removes
                    // only that source's history.
                    sources.SelectedIndex = CheckListBoxItem.GetItemIndex(sources, logs[0].SourceID);
                    Ui.Run(view, "btAllSourceImportLogDelete_Click");
                    using (var context = program.Database.Open())
                    {
                        // The second source's log and its record survive the first delete.
                        Assert.Equal(new[] { logs[1].SourceID }, context.SourceImportLogs.Select(l => l.SourceID));
                        Assert.Equal(new[] { "00B2" }, context.RecordImportLogs.Select(r => r.CodeValue));
                    }

                    // Index 0 stands for all sources here: this delete empties all three log
                    // tables, and each delete asked for one confirmation.
                    sources.SelectedIndex = 0;
                    Ui.Run(view, "btAllSourceImportLogDelete_Click");
                    Assert.Equal(2, dialogs.Messages.Count(m => m == "Czy chcesz usunąć całą historię?"));
                }
                using (var context = program.Database.Open())
                {
                    Assert.False(context.ImportLogs.Any() || context.SourceImportLogs.Any() || context.RecordImportLogs.Any());
                }
            }
        }

        [Fact]
        public void ImportsRecordsAreSavedInEventsAgainWithoutDuplicates()
        {
            using (var program = new ProgramTestContext())
            {
                var logs = AddImports(program.Database);
                var view = OpenHistory();
                SelectImport(view, logs[1]);
                using (var dialogs = new Dialogs())
                {
                    // The same import's records are saved to events twice; only one event for 00B2
                    // may result, and the first import's 00A1 record is not saved.
                    Ui.Run(view, "btRecordsToEvents_Click");
                    Ui.Run(view, "btRecordsToEvents_Click");
                    Assert.Empty(dialogs.Messages);
                }

                using (var context = program.Database.Open())
                {
                    Assert.Equal(new[] { "00B2" }, context.Events.Select(e => e.PersonCode.CodeValue));
                }
            }
        }

        [Fact]
        public void PreviewShowsEachSourcesPeopleAndEvents()
        {
            using (var program = new ProgramTestContext())
            {
                // An entry at 08:00 and a record of type 7 at 09:00, which has no mapped event
                // type.
                var verde = program.Database.Add(Verde(NewVerdeFile(Tuple.Create("161", 8, 1), Tuple.Create("161", 9, 7))))[0];
                var proxNet = program.Database.Add(NewProxNetSource(Tuple.Create(7, 1)))[0];
                // One device reading, an exit at 06:00.
                program.Database.Add(NewOc500Source(Tuple.Create(6, 2)));
                MapRecordTypes(program.Database, 1, 3, 6);
                var config = Views.Main<UcViewConfig>("btConfig");
                var sources = Ui.Get<ObjectListView>(config, "olvSource");
                // A source is selected in the config view before the preview opens from it; the
                // preview's combo then lists each source, one line per source below.
                sources.Items[0].Selected = true;
                var view = Views.Opened<UcViewSourcePreview>(config, "btSourcePreview_Click");
                Ui.Get<DateTimePicker>(view, "dtpFrom").Value = Day;
                // Od = Do: each event lies on the Do day.
                Ui.Get<DateTimePicker>(view, "dtpTo").Value = Day;

                var seen = new List<string>();
                var combo = Ui.Get<ToolStripComboBox>(view, "cmbSource");
                using (var dialogs = new Dialogs())
                {
                    // For each source in the combo: load its people, then its events, and join the
                    // cell texts of both lists into one line.
                    for (var i = 0; i < combo.Items.Count; i++)
                    {
                        combo.SelectedIndex = i;
                        Ui.Run(view, "btGetPeople_Click");
                        Ui.Run(view, "btGetEvents_Click");
                        // Empty cells are dropped so columns one source type does not fill leave
                        // no gaps. The expected lines show a card code both ways: code 161 with
                        // 00000000A1 (161 is hex A1), and 00C3 with 195 (hex C3 is 195).
                        seen.Add(string.Join(", ", new[] { "olvPeople", "olvEvents" }.SelectMany(list => Ui.Get<ObjectListView>(view, list).Items.Cast<ListViewItem>()
                            .Select(item => string.Join(" ", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).Where(t => t != ""))))));
                    }
                    Assert.Empty(dialogs.Messages);
                }

                // Verde's record of type 7 has no event type, ProxNet's reading of another event
                // type is not taken.
                Assert.Equal(new[]
                {
                    $"1 Nowak Anna 161 00000000A1 Biuro 1, 1 {Day.AddHours(8)} 161 0 Nowak Anna Wejście",
                    $"7 Lis Ewa 195 00C3 Magazyn Magazyn, 1 {Day.AddHours(7)} 00C3 7 Lis Ewa Wejście",
                    $"5 Wilk Piotr 00D4 00D4 Hala 2, 1 {Day.AddHours(6)} 00D4 5 Wilk Piotr Wyjście"
                }, seen);
                // Removes the SQLite file, the Firebird database and the device file made for this
                // test.
                File.Delete(verde.DatabasePath);
                DropProxNetDatabase(proxNet);
                File.Delete(Oc500.GetDeviceFile(1, "10.0.0.5"));
            }
        }
    }
}
