/*
 * Holds a basic work-time type's id and name plus the work-time schemes linked to it; the
 * constructor starts that collection as an empty HashSet, so it is not null on a new object.
 */
using System.Collections.Generic;

namespace RCPData.Model
{
    public class WorkTimeTypeBasic
    {
        public WorkTimeTypeBasic()
        {
            WorkTimeSchemes = new HashSet<WorkTimeScheme>();
        }

        public int WorkTimeTypeBasicID { get; set; }

        public string WorkTimeTypeBasicName { get; set; }

        public virtual ICollection<WorkTimeScheme> WorkTimeSchemes { get; set; }
    }
}
