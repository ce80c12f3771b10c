/*
 * Reads people and time-stamped events from an OLE DB database opened through
 * DataUtil.GetOc500Connection. GetData is the single query path: the person and event readers pass
 * it their SQL text, get back a DataTable and map each row into ImportPerson or ImportRecord
 * objects. Errors while querying are replaced by source-specific exceptions, but parse errors
 * during mapping escape unwrapped. TestConnection runs its own small query and reports only
 * success or failure.
 */
using System;
using System.Data;
using System.Globalization;
using RCPCommunication.Structure;
using RCPData.Exceptions;

namespace RCPData.Import
{
    public static class Oc500DbData
    {
        #region Queries
        /// <summary>
        /// Only proves that the database opens and Userinfo can be queried; the count itself is
        /// never read.
        /// </summary>
        private const string GetTestQuery = "SELECT COUNT(*) FROM Userinfo; ";

        /// <summary>
        /// The LEFT JOIN keeps users without a department; their DeptName arrives as DBNull and
        /// becomes an empty string when mapped.
        /// </summary>
        private const string GetPeopleQuery =
            "SELECT u.Userid, u.Name, d.DeptName, u.Cardnum, u.Groupid "
            + "FROM Userinfo AS u LEFT JOIN Dept AS d ON u.Deptid = d.Deptid "
            + "ORDER BY u.Name, u.Cardnum; ";

        /// <summary>
        /// The {0} and {1} bounds are filled with #-delimited date literals and compared with &gt;
        /// and &lt;, so events exactly at either bound are excluded. The comma joins drop events
        /// whose user is missing or whose CheckType matches no StatusChar once both are turned into
        /// text.
        /// </summary>
        public const string GetEventsQuery =
            "SELECT Checkinout.Logid, Checkinout.Userid, Userinfo.Name, Userinfo.Cardnum, Checkinout.CheckTime, Status.StatusID "
            + "FROM Checkinout, Userinfo, Status "
            + "WHERE Checkinout.Userid = Userinfo.Userid AND CStr(Checkinout.CheckType) = CStr(Status.StatusChar) "
            + "AND (((Checkinout.CheckTime)>{0}) AND ((Checkinout.CheckTime)<{1})) "
            + "ORDER BY Checkinout.CheckTime; ";
        #endregion

        /// <summary>
        /// Command and adapter share the connection. Fill opens the connection if it is closed and
        /// closes it again afterwards, and the using blocks dispose all three even when Fill
        /// throws.
        /// </summary>
        private static DataTable GetData(string databasePath, string sqlCommand)
        {
            // OLEDB connection
            using (var internalConnection = DataUtil.GetOc500Connection(databasePath))
            // create implicit command
            using (var command = new System.Data.OleDb.OleDbCommand(sqlCommand, internalConnection))
            // create adapter
            using (var adapter = new System.Data.OleDb.OleDbDataAdapter())
            {
                adapter.SelectCommand = command;

                // create and fill result DataTable
                var result = new DataTable { Locale = CultureInfo.InvariantCulture };
                adapter.Fill(result);
                return result;
            }
        }

        /// <summary>
        /// Any exception becomes false, so the cause is not kept; true means the count query ran to
        /// the end.
        /// </summary>
        public static Boolean TestConnection(string databasePath)
        {
            try
            {
                using (var internalConnection = DataUtil.GetOc500Connection(databasePath))
                // create implicit command
                using (var command = new System.Data.OleDb.OleDbCommand(GetTestQuery, internalConnection))
                // create adapter
                using (var adapter = new System.Data.OleDb.OleDbDataAdapter())
                {
                    adapter.SelectCommand = command;

                    // create and fill result DataTable
                    var result = new DataTable { Locale = CultureInfo.InvariantCulture };
                    adapter.Fill(result);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static DataTable GetPersonData(string databasePath)
        {
            return GetData(databasePath, GetPeopleQuery);
        }

        private static DataTable GetEventData(string databasePath, DateTime dateFrom, DateTime dateTo)
        {
            // The bounds are written straight into the SQL text as # literals in year-month-day
            // hour-minute-second order.
            string sqlCmd = string.Format(GetEventsQuery, dateFrom.ToString("#yyyy-MM-dd HH:mm:ss#"), dateTo.ToString("#yyyy-MM-dd HH:mm:ss#"));
            return GetData(databasePath, sqlCmd);
        }

        /// <remarks>
        /// Table(0): Userinfo.Userid, Userinfo.Name, Dept.DeptName,  Userinfo.Cardnum, Userinfo.Groupid 
        /// PersonId=Userid, PersonName, Department=DeptName, CodeValue=Cardnum, Group=Groupid
        /// </remarks>
        public static void GetPersonList(string databasePath, out ImportPersonList personList)
        {
            DataTable personData;
            // Only the database read is guarded here; the original exception is discarded, and
            // personList stays unassigned when this throws.
            try
            {
                personData = GetPersonData(databasePath);
            }
            catch (Exception)
            {
                throw new Oc500DbGetPeopleException("Błąd pobierania osób.");
            }

            personList = new ImportPersonList();
            for (int i = 0; i < personData.Rows.Count; i++)
            {
                DataRow selectRow = personData.Rows[i];
                long codeHex;
                // A Cardnum that is not a decimal integer leaves codeHex at 0. Example: "255"
                // parses to 255, and "x10" plus ToUpper turn it into "00000000FF".
                long.TryParse(selectRow["Cardnum"].ToString(), out codeHex);

                // int.Parse on Userid sits outside the try, so a non-numeric or empty id throws
                // FormatException directly instead of Oc500DbGetPeopleException.
                var person = new ImportPerson
                {
                    PersonId = int.Parse(selectRow["Userid"].ToString()),
                    PersonName = selectRow["Name"].ToString(),
                    CodeValue = selectRow["Cardnum"].ToString(),
                    CodeValueHex = codeHex.ToString("x10").ToUpper(),
                    Department = selectRow["DeptName"].ToString(),
                    Group = selectRow["Groupid"].ToString()
                };
                personList.Add(person);
            }
        }

        /// <remarks>
        /// Table(0): Checkinout.Logid, Checkinout.Userid, Userinfo.Name, Userinfo.Cardnum, Checkinout.CheckTime, Status.StatusID 
        /// RecordId=Logid, PersonId=Userid, PersonName=Name, CodeValue=Cardnum, RecordDateTime=CheckTime, RecordType=StatusID
        /// </remarks>
        public static void GetEventList(string databasePath, DateTime dateFrom, DateTime dateTo, out ImportRecordList eventList)
        {
            DataTable recordData;
            // Same pattern as GetPersonList: read errors become Oc500DbGetEventsException and the
            // cause is dropped.
            try
            {
                recordData = GetEventData(databasePath, dateFrom, dateTo);
            }
            catch (Exception)
            {
                throw new Oc500DbGetEventsException("Błąd pobierania zdarzeń.");
            }

            eventList = new ImportRecordList();
            for (int i = 0; i < recordData.Rows.Count; i++)
            {
                DataRow selectRow = recordData.Rows[i];
                // CheckTime goes through ToString and DateTime.Parse with the current culture, and
                // the ids through int.Parse; failures here escape unwrapped.
                var record = new ImportRecord
                {
                    PersonId = int.Parse(selectRow["Userid"].ToString()),
                    PersonName = selectRow["Name"].ToString(),
                    CodeValue = selectRow["Cardnum"].ToString(),
                    RecordDateTime = DateTime.Parse(selectRow["CheckTime"].ToString()),
                    RecordId = int.Parse(selectRow["Logid"].ToString()),
                    RecordType = int.Parse(selectRow["StatusID"].ToString())
                };
                eventList.Add(record);
            }
        }
    }
}
