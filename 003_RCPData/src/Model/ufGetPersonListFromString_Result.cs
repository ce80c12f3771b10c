/*
 * Holds one person id in a list of such ids.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class ufGetPersonListFromString_Result
    {
        public Nullable<int> PersonID { get; set; }
    }
}
