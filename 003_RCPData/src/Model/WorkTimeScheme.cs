/*
 * Defines a work time scheme: the basic work type with its limit and daily start and end, the
 * overtime type, the calculation method, the calendar and the date type used to pick the
 * calculation date. Flags turn on ignoring event types and subtracting breaks, delays and early
 * leaves from the result. People, person groups, day types and sources link to a scheme through
 * the collections it holds.
 */
namespace RCPData.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class WorkTimeScheme
    {
        /// <summary>
        /// All four link collections start empty instead of null.
        /// </summary>
        public WorkTimeScheme()
        {
            this.PersonGroupWorkTimeSchemes = new HashSet<PersonGroupWorkTimeScheme>();
            this.PersonWorkTimeSchemes = new HashSet<PersonWorkTimeScheme>();
            this.WorkTimeSchemeDayTypes = new HashSet<WorkTimeSchemeDayType>();
            this.WorkTimeSchemeSources = new HashSet<WorkTimeSchemeSource>();
        }
    
        public int WorkTimeSchemeID { get; set; }
        public string WorkTimeSchemeName { get; set; }
        /// <summary>
        /// Basic work type id with its limit and the start and end times of day, kept on the scheme
        /// next to the WorkTimeTypeBasic reference.
        /// </summary>
        public int WorkTimeTypeBasicID { get; set; }
        public int WorkTimeTypeBasicLimit { get; set; }
        public System.TimeSpan WorkTimeTypeBasicStart { get; set; }
        public System.TimeSpan WorkTimeTypeBasicEnd { get; set; }
        public int WorkTimeTypeOvertimeID { get; set; }
        /// <summary>
        /// BreakTimeLimit is a plain integer; SubtractBreaksOnlyOverLimit below pairs with it.
        /// </summary>
        public int BreakTimeLimit { get; set; }
        public int CalcMethodID { get; set; }
        public int CalendarID { get; set; }
        /// <summary>
        /// IsDefault is a flag only; nothing in this class limits how many schemes set it.
        /// </summary>
        public bool IsDefault { get; set; }
        public string WorkTimeSchemeInfo { get; set; }
        public bool IgnoreEventTypes { get; set; }
        /// <summary>
        /// Each Subtract flag stands alone, so any mix of breaks, delays and early leaves may be
        /// taken off.
        /// </summary>
        public bool SubtractBreaks { get; set; }
        public bool SubtractDelays { get; set; }
        public bool SubtractEarlyLeaves { get; set; }
        public bool SubtractBreaksOnlyOverLimit { get; set; }
        /// <summary>
        /// ShiftOffset is a TimeSpan and so may also be negative.
        /// </summary>
        public System.TimeSpan ShiftOffset { get; set; }
        public int WorkCalcDateTypeID { get; set; }
    
        public virtual CalcMethod CalcMethod { get; set; }
        public virtual Calendar Calendar { get; set; }
        public virtual ICollection<PersonGroupWorkTimeScheme> PersonGroupWorkTimeSchemes { get; set; }
        public virtual ICollection<PersonWorkTimeScheme> PersonWorkTimeSchemes { get; set; }
        public virtual WorkTimeTypeBasic WorkTimeTypeBasic { get; set; }
        public virtual WorkTimeTypeOvertime WorkTimeTypeOvertime { get; set; }
        public virtual ICollection<WorkTimeSchemeDayType> WorkTimeSchemeDayTypes { get; set; }
        public virtual ICollection<WorkTimeSchemeSource> WorkTimeSchemeSources { get; set; }
        public virtual WorkCalcDateType WorkCalcDateType { get; set; }
    }
}
