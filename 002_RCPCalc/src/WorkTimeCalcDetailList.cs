/*
 * Builds one person's work spans from raw events and runs the calculations on them. AssignEvents
 * keeps that person's events in time order and, grouped by WorkCalcDate, pairs them according to
 * the scheme's method. CalculateTime then sets each detail's report date and minutes.
 * ManageDelaysAndEarlyLeaves is meant to run after that, because it clears delay and early leave
 * minutes on the inner spans.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RCPCalc
{
    public class WorkTimeCalcDetailList : List<WorkTimeCalcDetail>
    {
        public WorkTimeCalcDetailList()
        {
        }

        public WorkTimeCalcDetailList(IEnumerable<WorkTimeCalcDetail> detailList) : this()
        {
            AddRange(detailList);
        }

        public void AssignEvents(
            WorkTimeCalcPerson person,
            List<WorkTimeCalcEvent> eventList,
            WorkTimeCalcScheme scheme)
        {
            // Time order here decides which event counts as first, last, or a start or end in the
            // pairing below.
            var events =
                eventList
                    .Where(@event => @event.PersonId == person.PersonId)
                    .OrderBy(@event => @event.EventDateTime)
                    .ToList()
                ;

            switch (scheme.CalcMethod)
            {
                case WorkTimeCalcMethod.EntryExit:
                    // Consecutive events within one date become spans. With events A, B and C,
                    // starts are A and B and ends are B and C, giving A–B and B–C. A single event
                    // yields one span that starts and ends on that same event.
                    foreach (var calcDate in events.Select(x => x.WorkCalcDate).Distinct())
                    {
                        var starts = events.Where(x => x.WorkCalcDate == calcDate).ToList();
                        var ends = starts.ToList();

                        if (starts.Count > 1)
                        {
                            starts.Remove(starts.Last());
                            ends.Remove(ends.First());
                        }

                        for (var i = 0; i < starts.Count; i++)
                        {
                            Add(new WorkTimeCalcDetail
                            {
                                WorkCalcDate = starts[i].WorkCalcDate,
                                StartEvent = starts[i],
                                EndEvent = ends[i]
                            });
                        }
                    }
                    break;

                case WorkTimeCalcMethod.FirstLast:
                    // One span per date, from its earliest event to its latest; a single event is
                    // both start and end.
                    foreach (var calcDate in events.Select(x => x.WorkCalcDate).Distinct())
                    {
                        var start = events.First(x => x.WorkCalcDate == calcDate);
                        var end = events.Last(x => x.WorkCalcDate == calcDate);

                        Add(new WorkTimeCalcDetail
                        {
                            WorkCalcDate = calcDate,
                            StartEvent = start,
                            EndEvent = end
                        });
                    }
                    break;

                // Presence adds no spans.
                case WorkTimeCalcMethod.Presence:
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public void CalculateTime(WorkTimeCalcScheme scheme)
        {
            foreach (var detail in this)
            {
                // The report date is set before the minutes are calculated for each detail.
                detail.AssignCalcDate(scheme);
                detail.CalculateTime(scheme);
            }
        }

        public void ManageDelaysAndEarlyLeaves()
        {
            // Enumerable.Min and Max throw InvalidOperationException on an empty list, so this
            // needs at least one detail.
            var firstEventDateTime = this.Min(x => x.StartEvent.EventDateTime);
            var lastEventDateTime = this.Max(x => x.EndEvent.EventDateTime);

            foreach (var detail in this)
            {
                // Only a detail that starts at the earliest event keeps its delay, and only one
                // that ends at the latest event keeps its early leave; equal times keep the
                // minutes on every matching detail.
                if (detail.StartEvent.EventDateTime != firstEventDateTime)
                    detail.DelayMinutes = 0;

                if (detail.EndEvent.EventDateTime != lastEventDateTime)
                    detail.EarlyLeaveMinutes = 0;
            }
        }
    }
}
