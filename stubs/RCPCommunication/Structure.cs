// Stand-in for the data structures of the OC500 reader's communication library (RCPCommunication):
// the people and records a device serves, with the members the program reads.
using System;
using System.Collections.Generic;

namespace RCPCommunication.Structure
{
    public class ImportPerson
    {
        public int PersonId { get; set; }
        public string PersonName { get; set; }
        public string CodeValue { get; set; }
        public string CodeValueHex { get; set; }
        public string Department { get; set; }
        public string Group { get; set; }
    }

    public class ImportPersonList : List<ImportPerson>
    {
    }

    public class ImportRecord
    {
        public int RecordId { get; set; }
        public int PersonId { get; set; }
        public string PersonName { get; set; }
        public string CodeValue { get; set; }
        public DateTime RecordDateTime { get; set; }
        public int RecordType { get; set; }
    }

    public class ImportRecordList : List<ImportRecord>
    {
    }
}
