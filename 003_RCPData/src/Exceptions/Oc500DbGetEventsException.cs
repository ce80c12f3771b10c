using System;
using System.Runtime.Serialization;

namespace RCPData.Exceptions
{
    /// <summary>
    /// Thrown when clocking events cannot be read from the Access source.
    /// </summary>
    [Serializable]
    public class Oc500DbGetEventsException : Exception
    {
        public Oc500DbGetEventsException(string message) : base(message) { }

        /// <summary>
        /// Passes info to the base, so message and data are restored on deserialization.
        /// </summary>
        protected Oc500DbGetEventsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
