using System;
using System.Runtime.Serialization;

namespace RCPData.Exceptions
{
    /// <summary>
    /// Thrown when a loader is handed a source whose type id does not match its own.
    /// </summary>
    [Serializable]
    public class InvalidSourceTypeException : Exception
    {
        public InvalidSourceTypeException(string message) : base(message) { }

        /// <summary>
        /// Passes info to the base, so message and data are restored on deserialization.
        /// </summary>
        protected InvalidSourceTypeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
