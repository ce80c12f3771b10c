/*
 * Assigns one work time scheme to one person and holds that assignment's day rows, which start as
 * an empty set so the collection is never null on a new object.
 */
using System.Collections.Generic;

namespace RCPData.Model
{
    public class PersonWorkTimeScheme
    {
        public PersonWorkTimeScheme()
        {
            PersonWorkTimeSchemeDays = new HashSet<PersonWorkTimeSchemeDay>();
        }

        public int PersonWorkTimeSchemeID { get; set; }
        public int PersonID { get; set; }
        public int WorkTimeSchemeID { get; set; }

        public virtual Person Person { get; set; }
        public virtual WorkTimeScheme WorkTimeScheme { get; set; }
        public virtual ICollection<PersonWorkTimeSchemeDay> PersonWorkTimeSchemeDays { get; set; }
    }
}
