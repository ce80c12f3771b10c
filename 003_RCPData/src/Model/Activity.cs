using System.Collections.Generic;

namespace RCPData.Model
{
    public class Activity
    {
        public Activity()
        {
            WorkTimeSchemeDayTypes = new HashSet<WorkTimeSchemeDayType>();
        }

        public int ActivityID { get; set; }
        public int ActivityTypeID { get; set; }
        public string ActivityName { get; set; }
        public int UnitTypeID { get; set; }
        public int UnitAmount { get; set; }
        public decimal UnitPrice { get; set; }
        public int? SecondaryUnitTypeID { get; set; }
        public int? SecondaryUnitAmount { get; set; }
        public decimal? SecondaryUnitPrice { get; set; }

        public virtual ActivityType ActivityType { get; set; }
        public virtual UnitType UnitType { get; set; }
        public virtual UnitType UnitType1 { get; set; }
        public virtual ICollection<WorkTimeSchemeDayType> WorkTimeSchemeDayTypes { get; set; }

        /// <summary>
        /// The primary price is paired with UnitType (UnitTypeID) and the secondary price with
        /// UnitType1 (SecondaryUnitTypeID), as the calculator pairs them. An amount of 1 is
        /// omitted, so a price of 12 for one "h" becomes "12,00 zł/h" in the current currency
        /// format.
        /// </summary>
        public string Rate
        {
            get
            {
                return (UnitType != null) ? string.Format("{0:c}/{1}{2}", UnitPrice, UnitAmount == 1 ? "" : UnitAmount.ToString(), UnitType.UnitTypeShortName) : "";
            }
        }

        public string SecondaryRate
        {
            get
            {
                // Without a secondary unit type the secondary rate is empty.
                return (UnitType1 != null) ? string.Format("{0:c}/{1}{2}", SecondaryUnitPrice, SecondaryUnitAmount == 1 ? "" : SecondaryUnitAmount.ToString(), UnitType1.UnitTypeShortName) : "";
            }
        }

        public string ActivityFullName
        {
            // Each rate is always included, even when empty, so an activity without units shows
            // "Name (; )".
            get { return string.Format("{0} ({1}; {2})", ActivityName, Rate, SecondaryRate); }
        }
    }
}
