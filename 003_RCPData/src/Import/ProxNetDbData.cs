using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using RCPCommunication.Structure;
using RCPData.Exceptions;

namespace RCPData.Import
{
    /// <summary>
    /// Obsługa importowania danych z bazy ProxnetDb.
    /// </summary>
    public static class ProxNetDbData
    {
        private const string GetTestQuery = "SELECT COUNT(*) FROM people p; ";
        /// <summary>
        /// Rows are ordered by person and then code, and the outer join to codes yields one row per
        /// card code, so a person with two cards appears twice and a person with no card still
        /// appears once with an empty code.
        /// </summary>
        private const string GetPeopleQuery = "SELECT p.person_number, p.person_lastname, p.person_firstname, p.person_department, g.group_name, c.code_value FROM people p LEFT OUTER JOIN groups g ON p.group_id = g.group_id LEFT OUTER JOIN codes c ON p.person_id = c.person_id ORDER BY p.person_number, p.person_lastname, p.person_firstname, c.code_value; ";
        /// <summary>
        /// The date filter uses strict comparisons on both ends, so an event stamped exactly at
        /// dateFrom or dateTo is excluded; the result is ordered by event time.
        /// </summary>
        public const string GetEventsQuery = "SELECT e.event_id, e.event_person_id, e.event_person_name, e.event_code_value,    e.event_status, e.event_date + e.event_time AS event_date_time, e.event_kind FROM events e WHERE e.event_type = 80 AND e.event_status IN (4,5,52,53,132,133,180,181,12,13,60,61,140,141,188,189) AND e.event_date + e.event_time > '{0}' AND e.event_date + e.event_time < '{1}' ORDER BY e.event_date + e.event_time; ";

        /// <summary>
        /// Pobieranie danych.
        /// </summary>
        /// <param name="databasePath">Ścieżka do pliku bazy.</param>
        /// <param name="userName">Nazwa użytkownika.</param>
        /// <param name="password">Hasło.</param>
        /// <param name="isRemote">Flaga zdalnego połączenia.</param>
        /// <param name="serverName">Nazwa servera.</param>
        /// <param name="sqlCommand">Komenda SQL.</param>
        /// <returns>Tablica z pobranymi danymi (DataTable).</returns>
        private static DataTable GetData(string databasePath, string userName, string password, bool isRemote, string serverName, string sqlCommand)
        {
            // sql connection string
            var connection = DataUtil.GetFbConnection(databasePath, userName, password, isRemote, serverName);

            // select all sql query
            var adapter = new FbDataAdapter { SelectCommand = new FbCommand(sqlCommand, connection) };

            // data table for selected data
            var result = new DataTable { Locale = System.Globalization.CultureInfo.InvariantCulture };

            // fill data table with data
            adapter.Fill(result);

            // return data
            return result;
        }

        /// <summary>
        /// Test połączenia.
        /// </summary>
        /// <param name="databasePath">Ścieżka do pliku bazy.</param>
        /// <param name="userName">Nazwa użytkownika.</param>
        /// <param name="password">Hasło.</param>
        /// <param name="isRemote">Flaga zdalnego połączenia.</param>
        /// <param name="serverName">Nazwa servera.</param>
        /// <returns>Wynik testu.</returns>
        public static bool TestConnection(string databasePath, string userName, string password, bool isRemote, string serverName)
        {
            // Any exception, including a bad path, wrong credentials or an unreachable server,
            // makes the test report false instead of throwing.
            bool result;
            try
            {
                // sql connection string
                var connection = DataUtil.GetFbConnection(databasePath, userName, password, isRemote, serverName);

                // select all sql query
                var adapter = new FbDataAdapter { SelectCommand = new FbCommand(GetTestQuery, connection) };

                // data table for selected data
                var dataTable = new DataTable { Locale = System.Globalization.CultureInfo.InvariantCulture };

                // fill data table with data
                adapter.Fill(dataTable);

                // close connection
                connection.Close();

                // true
                result = true;
            }
            catch (Exception)
            {
                // The exception detail is discarded, so callers only learn that the connection
                // failed.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Pobieranie danych osób z bazy.
        /// </summary>
        /// <param name="databasePath">Ścieżka dostępu do bazy.</param>
        /// <param name="userName">Nazwa użytkownika.</param>
        /// <param name="password">Hasło.</param>
        /// <param name="isRemote">Uaktywnienie połączenia zdalnego.</param>
        /// <param name="serverName">Nazwa serwera.</param>
        /// <returns></returns>
        private static DataTable GetPersonData(string databasePath, string userName, string password, bool isRemote, string serverName)
        {
            // Each call opens its own connection through the adapter; nothing is shared between
            // calls.
            return GetData(databasePath, userName, password, isRemote, serverName, GetPeopleQuery);
        }

        /// <summary>
        /// Pobieranie danych zdarzeń z bazy.
        /// </summary>
        /// <param name="databasePath">Ścieżka dostępu do bazy.</param>
        /// <param name="userName">Nazwa użytkownika.</param>
        /// <param name="password">Hasło.</param>
        /// <param name="isRemote">Uaktywnienie połączenia zdalnego.</param>
        /// <param name="serverName">Nazwa serwera.</param>
        /// <param name="dateFrom">Zadres zaczytywania danych - odo.</param>
        /// <param name="dateTo">Zadres zaczytywania danych - do.</param>
        /// <returns></returns>
        private static DataTable GetEventData(string databasePath, string userName, string password, bool isRemote, string serverName, DateTime dateFrom, DateTime dateTo)
        {
            // Dates are written as "yyyy-MM-dd HH:mm:ss" text into the query, e.g. 2020-03-01
            // 08:00:00, so seconds are the finest precision and fractional seconds of the bounds
            // are dropped.
            var sqlCommand = string.Format(GetEventsQuery, dateFrom.ToString("yyyy-MM-dd HH:mm:ss"), dateTo.ToString("yyyy-MM-dd HH:mm:ss"));

            return GetData(databasePath, userName, password, isRemote, serverName, sqlCommand);
        }

        /// <summary>
        /// Pobieranie listy osób.
        /// </summary>
        /// <param name="databasePath">Ścieżka dostępu do bazy.</param>
        /// <param name="userName">Nazwa użytkownika.</param>
        /// <param name="password">Hasło.</param>
        /// <param name="isRemote">Uaktywnienie połączenia zdalnego.</param>
        /// <param name="serverName">Nazwa serwera.</param>
        /// <param name="personList">Lista pobranych danych.</param>
        public static void GetPersonList(string databasePath, string userName, string password, bool isRemote, string serverName, out ImportPersonList personList)
        {
            DataTable personData;
            try
            {
                personData = GetPersonData(databasePath, userName, password, isRemote, serverName);
            }
            catch (Exception)
            {
                // The original exception is replaced by a fixed message, so the cause of a failed
                // read is lost to callers.
                throw new ProxNetDbGetPeopleException("Błąd pobierania osób.");
            }

            // The list starts empty, so an empty people table yields an empty list rather than
            // null.
            personList = new ImportPersonList { };
            for (int i = 0; i < personData.Rows.Count; i++)
            {
                var row = personData.Rows[i];

                // A null code_value becomes an empty string here before hex conversion; PersonId
                // requires person_number to be an integer, and a non-numeric value throws
                // FormatException outside the try block above.
                var person = new ImportPerson
                {
                    PersonId = int.Parse(row["person_number"].ToString()),
                    PersonName = row["person_lastname"] + " " + row["person_firstname"],
                    CodeValue = ImportUtil.HexStr2Long(row["code_value"].ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture).ToUpper(),
                    CodeValueHex = row["code_value"].ToString().ToUpper(),
                    Department = row["person_department"].ToString(),
                    Group = row["group_name"].ToString()
                };

                // Rows are added in query order, so a person with several cards produces several
                // consecutive entries with the same PersonId.
                personList.Add(person);
            }
        }

        /// <summary>
        /// Pobieranie listy zdarzeń.
        /// </summary>
        /// <param name="databasePath">Ścieżka dostępu do bazy.</param>
        /// <param name="userName">Nazwa użytkownika.</param>
        /// <param name="password">Hasło.</param>
        /// <param name="isRemote">Uaktywnienie połączenia zdalnego.</param>
        /// <param name="serverName">Nazwa serwera.</param>
        /// <param name="dateFrom">Zadres zaczytywania danych - odo.</param>
        /// <param name="dateTo">Zadres zaczytywania danych - do.</param>
        /// <param name="eventList">Lista pobranych danych.</param>
        public static void GetEventList(string databasePath, string userName, string password, bool isRemote, string serverName, DateTime dateFrom, DateTime dateTo, out ImportRecordList eventList)
        {
            DataTable eventData;
            try
            {
                eventData = GetEventData(databasePath, userName, password, isRemote, serverName, dateFrom, dateTo);
            }
            catch (Exception)
            {
                // As with people, database errors surface only as this exception with a fixed
                // message.
                throw new ProxNetDbGetEventsException("Błąd pobierania zdarzeń.");
            }

            eventList = new ImportRecordList { };
            for (int i = 0; i < eventData.Rows.Count; i++)
            {
                var row = eventData.Rows[i];
                // Parsing here is outside the try block, so a null person id or kind throws
                // FormatException uncaught by the event exception; DateTime.Parse uses the current
                // culture for the text produced by the data table.
                var record = new ImportRecord
                {
                    PersonId = int.Parse(row["event_person_id"].ToString()),
                    PersonName = row["event_person_name"].ToString(),
                    CodeValue = row["event_code_value"].ToString(),
                    RecordDateTime = DateTime.Parse(row["event_date_time"].ToString()),
                    RecordId = int.Parse(row["event_id"].ToString()),
                    RecordType = int.Parse(row["event_kind"].ToString())
                };

                // Records keep the query's ascending time order.
                eventList.Add(record);
            }
        }
    }
}
