/*
 * Rule row: for one calculation method, a start and an end event type together give one
 * calculation result.
 */
namespace RCPData.Model
{
    public class CalcMethodResult
    {
        public int CalcMethodResultID { get; set; }
        /// <summary>
        /// Each ID here pairs with the navigation property of the same entity type below.
        /// </summary>
        public int CalcMethodID { get; set; }
        public int StartEventTypeID { get; set; }
        public int EndEventTypeID { get; set; }
        public int CalcResultID { get; set; }
    
        public virtual CalcMethod CalcMethod { get; set; }
        public virtual CalcResult CalcResult { get; set; }
        public virtual EventType EventType { get; set; }
        public virtual EventType EventType1 { get; set; }
    }
}
