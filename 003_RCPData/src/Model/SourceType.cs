/*
 * Names a kind of source and gathers the sources and record-type mappings that refer to it by
 * SourceTypeID.
 */
namespace RCPData.Model
{
    using System.Collections.Generic;
    
    public partial class SourceType
    {
        /// <summary>
        /// Both collections start empty instead of null, so callers can enumerate or add without a
        /// null check.
        /// </summary>
        public SourceType()
        {
            this.Sources = new HashSet<Source>();
            this.SourceRecordTypes = new HashSet<SourceRecordType>();
        }
    
        public int SourceTypeID { get; set; }
        public string SourceTypeName { get; set; }
    
        public virtual ICollection<Source> Sources { get; set; }
        public virtual ICollection<SourceRecordType> SourceRecordTypes { get; set; }
    }
}
