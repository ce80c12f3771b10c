using System;
using System.Runtime.Serialization;

namespace RCPData.Exceptions
{
    /// <summary>
    /// Thrown when clocking events cannot be read from the SQLite source.
    /// </summary>
    [Serializable]
    public class VerdeDbGetEventsException : Exception
    {
        public VerdeDbGetEventsException(string message) : base(message) { }

        /// <summary>
        /// Passes info to the base, so message and data are restored on deserialization.
        /// </summary>
        protected VerdeDbGetEventsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
