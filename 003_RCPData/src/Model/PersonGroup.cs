/*
 * Named group of people with a default flag and the work time schemes assigned to the group.
 */
using System.Collections.Generic;

namespace RCPData.Model
{
    public class PersonGroup
    {
        public PersonGroup()
        {
            People = new HashSet<Person>();
            PersonGroupWorkTimeSchemes = new HashSet<PersonGroupWorkTimeScheme>();
        }

        public int PersonGroupID { get; set; }
        public string PersonGroupName { get; set; }
        public bool IsDefault { get; set; }

        public virtual ICollection<Person> People { get; set; }
        public virtual ICollection<PersonGroupWorkTimeScheme> PersonGroupWorkTimeSchemes { get; set; }

        public int PersonCount
        {
            // Counts the People set as loaded, giving 0 when it is null; a new group also gives 0,
            // as its set starts empty.
            get { return (People != null) ? People.Count : 0; }
        }
    }
}
