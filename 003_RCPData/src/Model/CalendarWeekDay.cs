/*
 * Row that sets, for one calendar, which week day type one week day has.
 */
namespace RCPData.Model
{
    public class CalendarWeekDay
    {
        public int CalendarWeekDayID { get; set; }
        public int CalendarID { get; set; }
        public int WeekDayID { get; set; }
        public int WeekDayTypeID { get; set; }

        public virtual Calendar Calendar { get; set; }
        public virtual WeekDay WeekDay { get; set; }
        public virtual WeekDayType WeekDayType { get; set; }
    }
}
