/*
 * Named event type, used by events and source record types, and twice by calculation method result
 * rules.
 */
using System.Collections.Generic;

namespace RCPData.Model
{

    public class EventType
    {
        public EventType()
        {
            CalcMethodResults = new HashSet<CalcMethodResult>();
            CalcMethodResults1 = new HashSet<CalcMethodResult>();
            Events = new HashSet<Event>();
            SourceRecordTypes = new HashSet<SourceRecordType>();
        }

        public int EventTypeID { get; set; }
        public string EventTypeName { get; set; }

        /// <summary>
        /// Both collections hold CalcMethodResult rows, one for each of the two event type
        /// references a rule carries.
        /// </summary>
        public virtual ICollection<CalcMethodResult> CalcMethodResults { get; set; }
        public virtual ICollection<CalcMethodResult> CalcMethodResults1 { get; set; }
        public virtual ICollection<Event> Events { get; set; }
        public virtual ICollection<SourceRecordType> SourceRecordTypes { get; set; }
    }
}
