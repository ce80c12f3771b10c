/*
 * Entity for a named calculation result, with the method result rules that produce it.
 */
using System.Collections.Generic;

namespace RCPData.Model
{

    public class CalcResult
    {
        public CalcResult()
        {
            CalcMethodResults = new HashSet<CalcMethodResult>();
        }
    
        public int CalcResultID { get; set; }
        public string CalcResultName { get; set; }
    
        public virtual ICollection<CalcMethodResult> CalcMethodResults { get; set; }
    }
}
