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
        /// Passes info to the base, so message and data are restored on deserialization.
        /// </summary>
        protected ProxNetDbGetEventsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
