// Stand-in for the exceptions of the OC500 reader's communication library (RCPCommunication).
using System;

namespace RCPCommunication.Exceptions
{
    public class Oc500ConnectionException : Exception
    {
        public Oc500ConnectionException(string message) : base(message) { }
    }

    public class Oc500GetPeopleException : Exception
    {
        public Oc500GetPeopleException(string message, Exception innerException = null) : base(message, innerException) { }
    }

    public class Oc500GetEventsException : Exception
    {
        public Oc500GetEventsException(string message, Exception innerException = null) : base(message, innerException) { }
    }
}
