/*
 * Describes a unit type with a full name, a short name and a length in minutes, and holds the
 * activities that refer to it.
 */
namespace RCPData.Model
{
    using System.Collections.Generic;
    
    public partial class UnitType
    {
        /// <summary>
        /// Both activity collections start empty instead of null.
        /// </summary>
        public UnitType()
        {
            this.Activities = new HashSet<Activity>();
            this.Activities1 = new HashSet<Activity>();
        }
    
        public int UnitTypeID { get; set; }
        public string UnitTypeName { get; set; }
        public string UnitTypeShortName { get; set; }
        public int NumberOfMinutes { get; set; }
    
        public virtual ICollection<Activity> Activities { get; set; }
        /// <summary>
        /// Activities1 is kept separate from Activities and holds objects of the same type.
        /// </summary>
        public virtual ICollection<Activity> Activities1 { get; set; }
    }
}
