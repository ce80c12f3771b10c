/*
 * Links one source type and one record type number to an event type, keeping both foreign keys
 * beside the related objects they point to.
 */
namespace RCPData.Model
{
    public partial class SourceRecordType
    {
        public int SourceRecordTypeID { get; set; }
        public int SourceTypeID { get; set; }
        public int RecordType { get; set; }
        public int EventTypeID { get; set; }
    
        public virtual EventType EventType { get; set; }
        public virtual SourceType SourceType { get; set; }
    }
}
