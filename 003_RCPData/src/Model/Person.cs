/*
 * Person with last and first name, a group and a group settings flag, plus codes, holidays and
 * work time schemes. Two computed properties give a display name and a comma list of codes; two
 * more hold a new group ID and name.
 */
using System.Collections.Generic;
using System.Linq;

namespace RCPData.Model
{
    public class Person
    {
        public Person()
        {
            PersonCodes = new HashSet<PersonCode>();
            PersonHolidays = new HashSet<PersonHoliday>();
            PersonWorkTimeSchemes = new HashSet<PersonWorkTimeScheme>();
        }

        public int PersonID { get; set; }
        public string PersonLastName { get; set; }
        public string PersonFirstName { get; set; }
        public int PersonGroupID { get; set; }
        public bool UseGroupSettings { get; set; }

        public virtual PersonGroup PersonGroup { get; set; }
        public virtual ICollection<PersonCode> PersonCodes { get; set; }
        public virtual ICollection<PersonHoliday> PersonHolidays { get; set; }
        public virtual ICollection<PersonWorkTimeScheme> PersonWorkTimeSchemes { get; set; }

        public string PersonName
        {
            // Last name first, then one space: last name "A" and first name "B" give "A B".
            get { return PersonLastName + " " + PersonFirstName;  }
        }

        public int NewPersonGroupId { get; set; }
        public string NewPersonGroupName { get; set; }

        public string Codes
        {
            get
            {
                if (PersonCodes == null)
                {
                    return "";
                }

                var codes = PersonCodes.Select(pc => pc.CodeValue).ToList();

                // Codes follow the set's order: codes "12" and "7" give "12, 7", and an empty set
                // gives an empty string.
                return string.Join(", ", codes);
            }
        }
    }
}
