/*
 * Implements IRecordLoader for a networked device. LoadRecords asks Oc500.GetEventList for the
 * range, using the source's device id and IP address, and then copies each ImportRecord field by
 * field into a RecordImportLog.
 */
using System;
using System.Collections.Generic;
using RCPCommunication;
using RCPCommunication.Exceptions;
using RCPCommunication.Structure;
using RCPData.Exceptions;
using RCPData.Model;

namespace RCPData.Import
{
    public class Oc500DevEventLoader : IRecordLoader
    {
        private Source RecordSource { get; set; }

        public Oc500DevEventLoader(Source recordSource)
        {
            RecordSource = recordSource;
        }

        public IEnumerable<RecordImportLog> LoadRecords(DateTime dateFrom, DateTime dateTo)
        {
            // Checked outside the try, so the type error is not wrapped.
            if (RecordSource.SourceTypeID != (int)SourceTypes.Oc500Lan)
            {
                throw new InvalidSourceTypeException("Nieprawidłowy typ źródła.");
            }

            ImportRecordList deviceRecords = null;
            var resultList = new List<RecordImportLog>();
            try
            {
                // Without a DeviceID the device is never asked, deviceRecords stays null and an
                // empty list is returned rather than an error.
                if (RecordSource.DeviceID != null)
                {
                    Oc500.GetEventList(RecordSource.DeviceID.Value, RecordSource.DeviceAddressIP, dateFrom, dateTo, out deviceRecords);
                }
                if (deviceRecords == null)
                {
                    return resultList;
                }
                for (int i = 0; i < deviceRecords.Count; i++)
                {
                    var recordLog = new RecordImportLog
                    {
                        CodeValue = deviceRecords[i].CodeValue,
                        PersonID = deviceRecords[i].PersonId,
                        PersonName = deviceRecords[i].PersonName,
                        RecordDateTime = deviceRecords[i].RecordDateTime,
                        RecordID = deviceRecords[i].RecordId,
                        RecordType = deviceRecords[i].RecordType
                    };
                    resultList.Add(recordLog);
                }
            }
            catch (Exception)
            {
                // Any exception, whether from the device call or the copy loop, becomes
                // Oc500GetEventsException from the communication library, and the cause is
                // dropped.
                throw new Oc500GetEventsException("Nie udało się pobrać zdarzeń. Sprawdź definicję źródła.");
            }
            return resultList;
        }
    }
}
