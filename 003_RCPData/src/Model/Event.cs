/*
 * One recorded event for a person code: its time, type and source, the work date it counts
 * towards, and flags for added, modified and excluded events.
 */
using System;
using static RCPUtil.Util;

namespace RCPData.Model
{
    public class Event
    {
        public int EventID { get; set; }
        public int PersonCodeID { get; set; }
        public DateTime EventDateTime { get; set; }
        public int EventTypeID { get; set; }
        public DateTime WorkCalcDate { get; set; }
        public bool IsAdded { get; set; }
        public bool IsModified { get; set; }
        public bool IsExcludedFromCalc { get; set; }
        public int SourceID { get; set; }

        public virtual EventType EventType { get; set; }
        public virtual PersonCode PersonCode { get; set; }
        public virtual Source Source { get; set; }

        /// <summary>
        /// ORs the three flags into one EventAttributes value; for example, an added event that is
        /// also excluded gives Added | Excluded, and no flags give 0.
        /// </summary>
        public EventAttributes EventAttributes
        {
            get { return (EventAttributes)((IsModified ? (int)EventAttributes.Modified : 0) | (IsAdded ? (int)EventAttributes.Added : 0) | (IsExcludedFromCalc ? (int)EventAttributes.Excluded : 0)); }
        }
    }
}
