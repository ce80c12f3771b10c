/*
 * Entity for a named calculation method, holding its result rules and the work time schemes that
 * use it.
 */
using System.Collections.Generic;

namespace RCPData.Model
{
    public class CalcMethod
    {
        public CalcMethod()
        {
            // Both collections start empty, so neither is null on a new object.
            CalcMethodResults = new HashSet<CalcMethodResult>();
            WorkTimeSchemes = new HashSet<WorkTimeScheme>();
        }
    
        public int CalcMethodID { get; set; }
        public string CalcMethodName { get; set; }
    
        public virtual ICollection<CalcMethodResult> CalcMethodResults { get; set; }
        public virtual ICollection<WorkTimeScheme> WorkTimeSchemes { get; set; }
    }
}
