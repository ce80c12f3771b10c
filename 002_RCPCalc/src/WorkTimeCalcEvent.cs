/*
 * Holds one registered event for a person: its raw time, the time used in calculations, its type,
 * the work date it counts toward, and its source.
 */
using System;

namespace RCPCalc
{
    public class WorkTimeCalcEvent
    {
        public DateTime EventDateTime { get; set; }
        public DateTime EventDateTimeForCalc { get; set; }
        public string CodeValue { get; set; }

        public int PersonId { get; set; }
        public string PersonName { get; set; }

        public WorkEventType EventType { get; set; }
        public DateTime WorkCalcDate { get; set; }

        public string SourceName { get; set; }

        public string EventTypeName { get { return WorkTimeCalcUtil.WorkEventTypeDict[EventType]; } }
    }
}
