using System;
using System.Runtime.Serialization;

namespace RCPData.Exceptions
{
    /// <summary>
    /// Thrown when clocking events cannot be read from the Firebird source.
    /// </summary>
    [Serializable]
    public class ProxNetDbGetEventsException : Exception
    {
        public ProxNetDbGetEventsException(string message) : base(message) { }

        /// <summary>
        /// This constructor does not pass info to the base, so message and data are not restored on
        /// deserialization.
        /// </summary>
        protected ProxNetDbGetEventsException(SerializationInfo info, StreamingContext context) { }
    }
}
