/*
 * Implements IRecordLoader for the SQLite event database. LoadRecords checks the source type,
 * opens the connection, reads events through a data reader and maps each row to a RecordImportLog.
 * Its query repeats VerdeDbData.GetEventsQuery, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using RCPData.Exceptions;
using RCPData.Model;

namespace RCPData.Import
{
    public class VerdeDbEventLoader : IRecordLoader
    {

        /// <summary>
        /// Get-only, so it can be set only in the constructor.
        /// </summary>
        private Source RecordSource { get; }


        public VerdeDbEventLoader(Source recordSource)
        {
            RecordSource = recordSource;
        }

        /// <remarks>
        /// Table(0): Event.EventID, Event.PersonName, Event.CodeValue, Event.EventDateTime, Event.EventType 
        /// RecordId=EventID, PersonId=0(!), PersonName=PersonName, CodeValue=CodeValue, RecordDateTime=EventDateTime, RecordType=EventType
        /// </remarks>
        public IEnumerable<RecordImportLog> LoadRecords(DateTime dateFrom, DateTime dateTo)
        {
            // Checked before opening, so the type error escapes unwrapped.
            if (RecordSource.SourceTypeID != (int)SourceTypes.VerdeDb)
            {
                throw new InvalidSourceTypeException("Nieprawidłowy typ źródła.");
            }

            var resultList = new List<RecordImportLog>();
            // sqlite connection
            var internalConnection = DataUtil.GetVerdeDbConnection(RecordSource.DatabasePath);
            try
            {
                internalConnection.Open();
                // The bounds are strict, so events exactly at dateFrom or dateTo are excluded.
                var sqlCmd = string.Format("SELECT e.EventID, 0 AS PersonID, e.PersonName, e.CodeValue, e.EventDateTime, e.EventType "
                                       + "FROM Event e "
                                       + "WHERE e.EventDateTime>'{0}' AND e.EventDateTime<'{1}' "
                                       + "ORDER BY e.EventDateTime; ", dateFrom.ToString("yyyy-MM-dd HH:mm:ss"), dateTo.ToString("yyyy-MM-dd HH:mm:ss"));
                // The using blocks dispose the reader and the command before the finally block
                // closes the connection.
                using (var command = new SQLiteCommand(sqlCmd, internalConnection))
                using (SQLiteDataReader dr = command.ExecuteReader())
                {
                    while (dr != null && dr.Read())
                    {
                        // PersonID is the query's literal 0, so every record carries 0 as its
                        // person id; failures in int.Parse and DateTime.Parse are wrapped by the
                        // catch.
                        var recordLog = new RecordImportLog
                        {
                            CodeValue = dr["CodeValue"].ToString(),
                            PersonID = int.Parse(dr["PersonID"].ToString()),
                            PersonName = dr["PersonName"].ToString(),
                            RecordDateTime = DateTime.Parse(dr["EventDateTime"].ToString()),
                            RecordID = int.Parse(dr["EventID"].ToString()),
                            RecordType = int.Parse(dr["EventType"].ToString())
                        };
                        resultList.Add(recordLog);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure after the type check, including parsing, becomes this exception and
                // the cause is dropped.
                throw new VerdeDbGetEventsException("Błąd pobierania zdarzeń.");
            }
            finally
            {
                internalConnection.Close();
            }
            return resultList;
        }
    }
}
