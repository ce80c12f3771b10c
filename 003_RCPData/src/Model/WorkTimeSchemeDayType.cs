/*
 * Links a work time scheme and a day type to an activity, with a flag for whether the basic work
 * time limit applies to that day type.
 */
namespace RCPData.Model
{
    public partial class WorkTimeSchemeDayType
    {
        public int WorkTimeSchemeDayTypeID { get; set; }
        public int WorkTimeSchemeID { get; set; }
        public int DayTypeID { get; set; }
        public int ActivityID { get; set; }
        /// <summary>
        /// Per day type choice of whether WorkTimeTypeBasicLimit from the scheme is used.
        /// </summary>
        public bool UseWorkTimeBasicLimit { get; set; }
    
        public virtual Activity Activity { get; set; }
        public virtual DayType DayType { get; set; }
        public virtual WorkTimeScheme WorkTimeScheme { get; set; }
    }
}
