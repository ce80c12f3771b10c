/*
 * Implements IRecordLoader for a Firebird database. LoadRecords checks the source type, connects
 * with the source's path, credentials and local-or-remote server settings, reads the filtered
 * events through a data reader and maps each row to a RecordImportLog. Every failure after the
 * type check becomes ProxNetDbGetEventsException.
 */
using System;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;
using RCPData.Exceptions;
using RCPData.Model;

namespace RCPData.Import
{
    public class ProxNetDbEventLoader : IRecordLoader
    {
        private Source RecordSource { get; set; }

        public ProxNetDbEventLoader(Source recordSource)
        {
            RecordSource = recordSource;
        }
        
        /// <remarks>
        /// Table(0): e.event_id=RecordID, e.event_person_id=PersonID, e.event_person_name=PersonName, e.event_code_value=CodeValue 
        /// e.event_date + e.event_time=RecordDateTime, e.event_kind=RecordType 
        /// </remarks>
        public IEnumerable<RecordImportLog> LoadRecords(DateTime dateFrom, DateTime dateTo)
        {
            // Checked before connecting, so this error is not wrapped.
            if (RecordSource.SourceTypeID != (int)SourceTypes.ProxNetDb)
            {
                throw new InvalidSourceTypeException("Nieprawidłowy typ źródła.");
            }

            var resultList = new List<RecordImportLog>();
            var internalConnection = DataUtil.GetFbConnection(RecordSource.DatabasePath, RecordSource.DatabaseUserName, RecordSource.DatabasePassword, RecordSource.IsRemote, RecordSource.ServerName);
            try
            {
                internalConnection.Open();
                // Only rows with event_type 80 and one of the listed event_status codes pass. The
                // date and time columns are added into one event_date_time value and compared
                // strictly with the quoted bounds, so events exactly at either bound are excluded.
                // event_status is selected but not mapped.
                string sqlCmd = string.Format("SELECT e.event_id, e.event_person_id, e.event_person_name, e.event_code_value, " +
                                                       "   e.event_status, e.event_date + e.event_time AS event_date_time, e.event_kind " +
                                                       "FROM events e "
                                                       + "WHERE e.event_type = 80 "
                                                       + "AND e.event_status IN (4,5,52,53,132,133,180,181,12,13,60,61,140,141,188,189) "
                                                       + "AND e.event_date + e.event_time > '{0}' AND e.event_date + e.event_time < '{1}' "
                                                       + "ORDER BY e.event_date + e.event_time; ", dateFrom.ToString("yyyy-MM-dd HH:mm:ss"), dateTo.ToString("yyyy-MM-dd HH:mm:ss"));

                FbCommand command = new FbCommand(sqlCmd, internalConnection);

                FbDataReader dr = command.ExecuteReader();
                while (dr != null && dr.Read())
                {
                    // event_date_time is read back as text and parsed again with DateTime.Parse in
                    // the current culture; a null id or kind makes int.Parse throw, and the catch
                    // wraps that error.
                    var recordLog = new RecordImportLog
                    {
                        CodeValue = dr["event_code_value"].ToString(),
                        PersonID = int.Parse(dr["event_person_id"].ToString()),
                        PersonName = dr["event_person_name"].ToString(),
                        RecordDateTime = DateTime.Parse(dr["event_date_time"].ToString()),
                        RecordID = int.Parse(dr["event_id"].ToString()),
                        RecordType = int.Parse(dr["event_kind"].ToString())
                    };
                    resultList.Add(recordLog);
                }
            }
            catch (Exception)
            {
                // The cause is dropped, so callers see only this exception type.
                throw new ProxNetDbGetEventsException("Błąd pobierania zdarzeń.");
            }
            finally
            {
                // Runs whether reading succeeded or not.
                internalConnection.Close();
            }
            return resultList;
        }
    }
}
