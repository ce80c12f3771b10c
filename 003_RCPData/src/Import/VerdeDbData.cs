/*
 * Reads people and events from a SQLite database opened through DataUtil.GetVerdeDbConnection.
 * GetData fills a DataTable from any SQL string; GetPersonList and GetEventList pass it their
 * queries and map the rows into ImportPerson and ImportRecord objects, while TestConnection runs a
 * count query. TestConnection and GetEventList show the exception message in a message box before
 * they return false or throw, so they need a context where a dialog can appear, and the call waits
 * until that dialog is closed.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;
using RCPCommunication.Structure;
using RCPData.Exceptions;

namespace RCPData.Import
{

    public static class VerdeDbData
    {
        #region Queries

        /// <summary>
        /// The count is never read; only the success of the query matters.
        /// </summary>
        private const string GetTestQuery = "SELECT COUNT(*) FROM Person; ";

        /// <summary>
        /// Starting from Card with an INNER JOIN gives one row per card, so people without a card
        /// are missing and a person with two cards appears twice. The LEFT JOINs add a row for each
        /// group and leave the group columns null when there is no group. PersonName joins last and
        /// first name with a space, falls back to whichever one is present, and is otherwise '';
        /// LastName "A" with FirstName null gives "A".
        /// </summary>
        private const string GetPeopleQuery =
            "SELECT p.PersonID, "
            + " CASE "
            + "  WHEN p.LastName IS NOT NULL AND p.FirstName IS NOT NULL THEN p.LastName || ' ' || p.FirstName "
            + "  WHEN p.LastName IS NOT NULL AND p.FirstName IS NULL THEN p.LastName "
            + "  WHEN p.LastName IS NULL AND p.FirstName IS NOT NULL THEN p.FirstName "
            + "  ELSE '' END AS PersonName, "
            + "pg.PersonGroupName, c.CodeValue, pg.PersonGroupID "
            + "FROM Card c "
            + "INNER JOIN Person AS p ON c.PersonID = p.PersonID "
            + "LEFT JOIN PersonInGroup AS pig ON p.PersonID = pig.PersonID "
            + "LEFT JOIN PersonGroup AS pg ON pig.PersonGroupID = pg.PersonGroupID "
            + "ORDER BY p.LastName, FirstName, c.CodeValue; ";

        /// <summary>
        /// PersonID is the literal 0 because this query takes no person id from Event. The bounds
        /// are quoted text compared with &gt; and &lt;, so events exactly at either bound are
        /// excluded.
        /// </summary>
        public const string GetEventsQuery =
            "SELECT e.EventID, 0 AS PersonID, e.PersonName, e.CodeValue, e.EventDateTime, e.EventType "
            + "FROM Event e "
            + "WHERE e.EventDateTime>'{0}' AND e.EventDateTime<'{1}' "
            + "ORDER BY e.EventDateTime; ";
        #endregion

        /// <summary>
        /// Fill opens a closed connection and closes it again; the using blocks dispose command,
        /// adapter and connection even when Fill throws.
        /// </summary>
        private static DataTable GetData(string databasePath, string sqlCommand)
        {
            // sqlite connection
            using (var internalConnection = DataUtil.GetVerdeDbConnection(databasePath))
            // create implicit command
            using (var command = new SQLiteCommand(sqlCommand, internalConnection))
            // create adapter
            using (var adapter = new SQLiteDataAdapter())
            {
                adapter.SelectCommand = command;

                // create and fill result DataTable
                var result = new DataTable { Locale = CultureInfo.InvariantCulture };
                adapter.Fill(result);
                return result;
            }
        }

        public static Boolean TestConnection(string databasePath)
        {
            try
            {
                using (var internalConnection = DataUtil.GetVerdeDbConnection(databasePath))
                // create implicit command
                using (var command = new SQLiteCommand(GetTestQuery, internalConnection))
                // create adapter
                using (var adapter = new SQLiteDataAdapter())
                {
                    adapter.SelectCommand = command;

                    // create and fill result DataTable
                    var result = new DataTable { Locale = CultureInfo.InvariantCulture };
                    adapter.Fill(result);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // MessageBox.Show is modal and blocks this thread until the user dismisses it.
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        private static DataTable GetPersonData(string databasePath)
        {
            return GetData(databasePath, GetPeopleQuery);
        }

        private static DataTable GetEventData(string databasePath, DateTime dateFrom, DateTime dateTo)
        {
            // Unlike the OLE DB version, the bounds are plain text here; the quotes around them
            // come from the query.
            string sqlCmd = string.Format(GetEventsQuery, dateFrom.ToString("yyyy-MM-dd HH:mm:ss"), dateTo.ToString("yyyy-MM-dd HH:mm:ss"));
            return GetData(databasePath, sqlCmd);
        }

        /// <remarks>
        /// Table(0): Person.LastName, Person.FirstName, Card.CodeValue, PersonGroup.PersonGroupName, PersonGroup.PersonGroupID 
        /// PersonName=LastName+FirstName, CodeValue=CodeValue, Department=PersonGroupName, Group=PersonGroupID
        /// </remarks>
        public static void GetPersonList(string databasePath, out ImportPersonList personList)
        {
            DataTable personData;
            // A failure here loses the original exception and leaves personList unassigned.
            try
            {
                personData = GetPersonData(databasePath);
            }
            catch (Exception)
            {
                throw new VerdeDbGetPeopleException("Błąd pobierania osób.");
            }

            personList = new ImportPersonList();
            for (int i = 0; i < personData.Rows.Count; i++)
            {
                DataRow selectRow = personData.Rows[i];
                long codeHex;
                // A non-numeric card code leaves codeHex at 0, which gives "0000000000"; "255"
                // gives "00000000FF".
                long.TryParse(selectRow["CodeValue"].ToString(), out codeHex);

                // Department and Group come from the LEFT JOIN, so a person in no group gets empty
                // strings for both.
                var person = new ImportPerson
                {
                    PersonId = int.Parse(selectRow["PersonID"].ToString()),
                    PersonName = selectRow["PersonName"].ToString(),
                    CodeValue = selectRow["CodeValue"].ToString(),
                    CodeValueHex = codeHex.ToString("x10").ToUpper(),
                    Department = selectRow["PersonGroupName"].ToString(),
                    Group = selectRow["PersonGroupID"].ToString()
                };
                personList.Add(person);
            }
        }

        /// <remarks>
        /// Table(0): Event.EventID, Event.PersonName, Event.CodeValue, Event.EventDateTime, Event.EventType 
        /// RecordId=EventID, PersonId=0(!), PersonName=PersonName, CodeValue=CodeValue, RecordDateTime=EventDateTime, RecordType=EventType
        /// </remarks>
        public static void GetEventList(string databasePath, DateTime dateFrom, DateTime dateTo, out ImportRecordList eventList)
        {
            DataTable recordData;
            try
            {
                recordData = GetEventData(databasePath, dateFrom, dateTo);
            }
            catch (Exception ex)
            {
                // Shows the message first and then throws without the cause.
                MessageBox.Show(ex.Message);
                throw new VerdeDbGetEventsException("Błąd pobierania zdarzeń.");
            }

            eventList = new ImportRecordList();
            for (int i = 0; i < recordData.Rows.Count; i++)
            {
                DataRow selectRow = recordData.Rows[i];
                // PersonId comes from the query's literal column, so it is always 0.
                var record = new ImportRecord
                {
                    PersonId =  int.Parse(selectRow["PersonID"].ToString()),
                    PersonName = selectRow["PersonName"].ToString(),
                    CodeValue = selectRow["CodeValue"].ToString(),
                    RecordDateTime = DateTime.Parse(selectRow["EventDateTime"].ToString()),
                    RecordId = int.Parse(selectRow["EventID"].ToString()),
                    RecordType = int.Parse(selectRow["EventType"].ToString())
                };
                eventList.Add(record);
            }
        }
    }
}
