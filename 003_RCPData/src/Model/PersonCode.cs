/*
 * One code value of a person, with the events recorded under it; a person can have several codes.
 */
using System.Collections.Generic;

namespace RCPData.Model
{
    public class PersonCode
    {
        public PersonCode()
        {
            Events = new HashSet<Event>();
        }

        public int PersonCodeID { get; set; }
        public int PersonID { get; set; }
        public string CodeValue { get; set; }

        public virtual ICollection<Event> Events { get; set; }
        public virtual Person Person { get; set; }
    }
}
