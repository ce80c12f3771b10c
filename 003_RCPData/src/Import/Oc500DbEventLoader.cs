/*
 * Implements IRecordLoader for the OLE DB event database. LoadRecords checks the source type,
 * opens the connection, streams the event query through a data reader and turns each row into a
 * RecordImportLog. The query text repeats Oc500DbData.GetEventsQuery, so the two copies must be
 * kept in step.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using RCPData.Exceptions;
using RCPData.Model;

namespace RCPData.Import
{
    public class Oc500DbEventLoader : IRecordLoader
    {
        private Source RecordSource { get; set; }

        public Oc500DbEventLoader(Source recordSource)
        {
            RecordSource = recordSource;
        }

        /// <remarks>
        /// Table(0): Logid=RecordId, Userid=PersonId, Name=PersonName, Cardnum=CodeValue, CheckTime=RecordDateTime, StatusID=RecordType 
        /// </remarks>
        public IEnumerable<RecordImportLog> LoadRecords(DateTime dateFrom, DateTime dateTo)
        {
            // Checked before the connection is created, so a wrong type surfaces as
            // InvalidSourceTypeException and is not wrapped below.
            if (RecordSource.SourceTypeID != (int)SourceTypes.Oc500Db)
            {
                throw new InvalidSourceTypeException("Nieprawidłowy typ źródła.");
            }

            var resultList = new List<RecordImportLog>();
            // OLEDB connection
            var internalConnection = DataUtil.GetOc500Connection(RecordSource.DatabasePath);
            try
            {
                internalConnection.Open();
                // Same strict > and < bounds as the shared query, so events exactly at dateFrom or
                // dateTo are left out.
                string sqlCmd = string.Format("SELECT Checkinout.Logid, Checkinout.Userid, Userinfo.Name, Userinfo.Cardnum, Checkinout.CheckTime, Status.StatusID " +
                                                       "FROM Checkinout, Userinfo, Status " +
                                                       "WHERE Checkinout.Userid = Userinfo.Userid AND CStr(Checkinout.CheckType) = CStr(Status.StatusChar) " +
                                                       "AND (((Checkinout.CheckTime)>{0}) AND ((Checkinout.CheckTime)<{1})) " +
                                                       "ORDER BY Checkinout.CheckTime; ", dateFrom.ToString("#yyyy-MM-dd HH:mm:ss#"), dateTo.ToString("#yyyy-MM-dd HH:mm:ss#"));

                var command = new OleDbCommand(sqlCmd, internalConnection);
                OleDbDataReader dr = command.ExecuteReader();
                while (dr != null && dr.Read())
                {
                    // Parsing happens inside the try, so unlike Oc500DbData.GetEventList a bad
                    // value also ends up as Oc500DbGetEventsException.
                    var recordLog = new RecordImportLog
                    {
                        CodeValue = dr["Cardnum"].ToString(),
                        PersonID = int.Parse(dr["Userid"].ToString()),
                        PersonName = dr["Name"].ToString(),
                        RecordDateTime = DateTime.Parse(dr["CheckTime"].ToString()),
                        RecordID = int.Parse(dr["Logid"].ToString()),
                        RecordType = int.Parse(dr["StatusID"].ToString())
                    };
                    resultList.Add(recordLog);
                }
            }
            catch (Exception)
            {
                // Every failure, from opening to parsing, is replaced by this exception and the
                // original cause is dropped.
                throw new Oc500DbGetEventsException("Błąd pobierania zdarzeń.");
            }
            finally
            {
                // Runs on both paths; closing a connection that never opened does nothing.
                internalConnection.Close();
            }
            return resultList;
        }
    }
}
