/*
 * Entity for an activity type, with an ID, a name and the activities that refer to it.
 */
using System.Collections.Generic;

namespace RCPData.Model
{

    public class ActivityType
    {
        public ActivityType()
        {
            Activities = new HashSet<Activity>();
        }

        public int ActivityTypeID { get; set; }
        public string ActivityTypeName { get; set; }

        public virtual ICollection<Activity> Activities { get; set; }
    }

}
