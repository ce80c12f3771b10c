/*
 * Holds one report line for a person and date and turns its minute counts into hh:mm text for
 * display. Raw minutes stay in nullable int properties, and the read-only string properties
 * WorkTime, Delay, Overtime and OvertimeWeekend format them on each read. Delay and the two
 * overtime texts are blank when there is nothing to show, except on a line whose ShiftName is the
 * literal "Podsumowanie", which always shows a value.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class WorkTimeDetailReport
    {
        public Nullable<int> PersonId { get; set; }
        public string PersonName { get; set; }
        public string WeekDayName { get; set; }
        public Nullable<System.DateTime> CalcDate { get; set; }
        public string ShiftName { get; set; }
        /// <summary>
        /// Start and end are stored as strings here, not as DateTime, so they are shown as given.
        /// </summary>
        public string StartDateTime { get; set; }
        public string EndDateTime { get; set; }
        public Nullable<int> WorkTimeMinutes { get; set; }
        public Nullable<int> DelayMinutes { get; set; }
    
        public string WorkTime
        {
            get
            {
                // Hours are minutes / 60 and the rest is minutes % 60, each padded to two digits:
                // 135 gives "02:15". When WorkTimeMinutes is null both parts are null and the text
                // is ":".
                return string.Format("{0:#00}:{1:#00}", WorkTimeMinutes / 60, WorkTimeMinutes % 60);
            }
        }

        public string Delay
        {
            get
            {
                if ((DelayMinutes ?? 0) <= 0 && !(ShiftName == "Podsumowanie"))
                {
                    return "";
                }
                else
                {
                    return string.Format("{0:#00}:{1:#00}", DelayMinutes / 60, DelayMinutes % 60);
                }
                
            }
        }
    
        public Nullable<int> OvertimeMinutes { get; set; }

        public string Overtime
        {
            get
            {
                // Same rule as Delay: 0 or null gives "", except on the "Podsumowanie" line; 90
                // gives "01:30".
                if ((OvertimeMinutes ?? 0) <= 0 && !(ShiftName == "Podsumowanie"))
                {
                    return "";
                }
                else
                {
                    return string.Format("{0:#00}:{1:#00}", OvertimeMinutes / 60, OvertimeMinutes % 60);
                }
            }
        }
    
        public Nullable<int> OvertimeWeekendMinutes { get; set; }

        public string OvertimeWeekend
        {
            get
            {
                // Same rule as Delay applied to OvertimeWeekendMinutes; 600 gives "10:00".
                if ((OvertimeWeekendMinutes ?? 0) <= 0 && !(ShiftName == "Podsumowanie"))
                {
                    return "";
                }
                else
                {
                    return string.Format("{0:#00}:{1:#00}", OvertimeWeekendMinutes / 60, OvertimeWeekendMinutes % 60);
                }
            }
        }

    }
}
