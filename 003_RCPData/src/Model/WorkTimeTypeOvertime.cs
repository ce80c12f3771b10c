/*
 * Holds an overtime work-time type's id and name plus its linked work-time schemes; the
 * constructor starts that collection as an empty HashSet, so it is not null on a new object.
 */
using System.Collections.Generic;

namespace RCPData.Model
{
    public class WorkTimeTypeOvertime
    {
        public WorkTimeTypeOvertime()
        {
            WorkTimeSchemes = new HashSet<WorkTimeScheme>();
        }

        public int WorkTimeTypeOvertimeID { get; set; }

        public string WorkTimeTypeOvertimeName { get; set; }

        public virtual ICollection<WorkTimeScheme> WorkTimeSchemes { get; set; }
    }
}
