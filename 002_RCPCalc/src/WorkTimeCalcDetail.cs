/*
 * Pairs a start event and an end event for one work date and turns them into minute counts: total,
 * basic time capped by the scheme limit, overtime, break, delay and early leave. The pair of event
 * types picks the result kind, and only an Ok or Break result fills any minutes. Callers set the
 * events and WorkCalcDate first, then call AssignCalcDate and CalculateTime. The string properties
 * format the minute fields as hours and minutes.
 */
using System;

namespace RCPCalc
{
    public class WorkTimeCalcDetail
    {
        public DateTime ReportDate { get; set; }
        public DateTime WorkCalcDate { get; set; }
        public WorkTimeCalcEvent StartEvent { get; set; }
        public WorkTimeCalcEvent EndEvent { get; set; }
        public int TotalTimeMinutes { get; set; }
        public int BasicTimeMinutes { get; set; }
        public int OvertimeMinutes { get; set; }
        public int OvertimeAfterMinutes { get; set; }
        public int OvertimeBeforeMinutes { get; set; }
        public int BreakMinutes { get; set; }
        public int DelayMinutes { get; set; }
        public int EarlyLeaveMinutes { get; set; }

        /// <summary>
        /// Whole hours and the remaining minutes, each padded to two digits: 125 minutes gives
        /// "02:05" and 605 gives "10:05".
        /// </summary>
        public string TotalTime { get { return string.Format("{0:#00}:{1:#00}", TotalTimeMinutes / 60, TotalTimeMinutes % 60); } }
        public string BasicTime { get { return string.Format("{0:#00}:{1:#00}", BasicTimeMinutes / 60, BasicTimeMinutes % 60); } }
        public string Overtime { get { return string.Format("{0:#00}:{1:#00}", OvertimeMinutes / 60, OvertimeMinutes % 60); } }
        public string Break { get { return string.Format("{0:#00}:{1:#00}", BreakMinutes / 60, BreakMinutes % 60); } }
        public string Delay { get { return string.Format("{0:#00}:{1:#00}", DelayMinutes / 60, DelayMinutes % 60); } }
        public string EarlyLeave { get { return string.Format("{0:#00}:{1:#00}", EarlyLeaveMinutes / 60, EarlyLeaveMinutes % 60); } }

        /// <summary>
        /// Derived from the pair of event types; Unknown when either event is missing.
        /// </summary>
        public WorkTimeCalcResult CalcResult
        {
            get
            {
                if (StartEvent == null || EndEvent == null)
                    return WorkTimeCalcResult.Unknown;

                return WorkTimeCalcUtil.WorkTimeCalcFirstLastResult[Tuple.Create(StartEvent.EventType, EndEvent.EventType)];
            }
        }
        
        public string CalcResultName { get { return WorkTimeCalcUtil.WorkTimeCalcResultDict[CalcResult]; } }

        /// <summary>
        /// Needs the chosen event to be set: ExitDateTime reads EndEvent, and every other accepted
        /// date type reads StartEvent. Only the date part is kept.
        /// </summary>
        public void AssignCalcDate(WorkTimeCalcScheme scheme)
        {
            switch (scheme.CalcDateType)
            {
                case WorkTimeCalcDateType.EntryDateTime:
                case WorkTimeCalcDateType.Const:
                case WorkTimeCalcDateType.EventDateTime:
                    ReportDate = StartEvent.EventDateTime.Date;
                    break;

                case WorkTimeCalcDateType.ExitDateTime:
                    ReportDate = EndEvent.EventDateTime.Date;
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public void CalculateTime(WorkTimeCalcScheme scheme)
        {
            var calcResult = CalcResult;

            // With FirstLast and IgnoreEventTypes the event types are not checked, and every
            // first/last pair is measured as a normal work span.
            if (scheme.CalcMethod == WorkTimeCalcMethod.FirstLast && scheme.IgnoreEventTypes)
                calcResult = WorkTimeCalcResult.Ok;

            switch (calcResult)
            {
                // Unknown, NoEntry and NoExit leave every minute field as it was, which is zero on
                // a new detail.
                case WorkTimeCalcResult.Unknown:
                    break;

                case WorkTimeCalcResult.NoEntry:
                    break;

                case WorkTimeCalcResult.NoExit:
                    break;

                case WorkTimeCalcResult.Ok:
                    TotalTimeMinutes = WorkTimeCalcUtil.DiffMinutes(StartEvent, EndEvent);
                    // Basic time is capped at the scheme limit: 540 total minutes with a limit of
                    // 480 gives 480 basic, and the subtraction at the end of this method then
                    // gives 60 overtime.
                    BasicTimeMinutes = TotalTimeMinutes > scheme.BasicTimeLimit ? scheme.BasicTimeLimit : TotalTimeMinutes;

                    // Delay, early leave and both overtime parts compare EventDateTimeForCalc, not
                    // the raw event time, with the scheduled start and end, which are
                    // BasicTimeStart and BasicTimeEnd added to WorkCalcDate.
                    DelayMinutes = WorkTimeCalcUtil.DiffMinutes(WorkCalcDate + scheme.BasicTimeStart, StartEvent.EventDateTimeForCalc);
                    EarlyLeaveMinutes = WorkTimeCalcUtil.DiffMinutes(EndEvent.EventDateTimeForCalc, WorkCalcDate + scheme.BasicTimeEnd);
                    OvertimeBeforeMinutes = WorkTimeCalcUtil.DiffMinutes(StartEvent.EventDateTimeForCalc, WorkCalcDate + scheme.BasicTimeStart);
                    OvertimeAfterMinutes = WorkTimeCalcUtil.DiffMinutes(WorkCalcDate + scheme.BasicTimeEnd, EndEvent.EventDateTimeForCalc);
                    break;

                case WorkTimeCalcResult.Break:
                    // A break span fills only BreakMinutes; total and basic stay as they were, so
                    // the overtime below comes out as zero on a new detail.
                    BreakMinutes = WorkTimeCalcUtil.DiffMinutes(StartEvent, EndEvent);
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Runs for every result kind, so overtime is always total minus basic, whichever
            // fields were filled above.
            OvertimeMinutes = TotalTimeMinutes - BasicTimeMinutes;
        }
    }
}
