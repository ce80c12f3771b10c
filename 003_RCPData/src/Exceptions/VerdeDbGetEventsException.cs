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
        /// This constructor does not pass info to the base, so message and data are not restored on
        /// deserialization.
        /// </summary>
        protected VerdeDbGetEventsException(SerializationInfo info, StreamingContext context) { }
    }
}
