/*
 * Holds one personal holiday type id in a list of such ids.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class ufGetPersonHolidayTypeListFromString_Result
    {
        public Nullable<int> PersonHolidayTypeID { get; set; }
    }
}
