/*
 * Names a way of choosing the date that work time is calculated for, and lists the work time
 * schemes using it.
 */
namespace RCPData.Model
{
    using System.Collections.Generic;
    
    public partial class WorkCalcDateType
    {
        public WorkCalcDateType()
        {
            this.WorkTimeSchemes = new HashSet<WorkTimeScheme>();
        }
    
        public int WorkCalcDateTypeID { get; set; }
        public string WorkCalcDateTypeName { get; set; }
    
        public virtual ICollection<WorkTimeScheme> WorkTimeSchemes { get; set; }
    }
}
