using System;
using System.Runtime.Serialization;

namespace RCPData.Exceptions
{
    /// <summary>
    /// Thrown when the staff list cannot be read from the SQLite source.
    /// </summary>
    [Serializable]
    public class VerdeDbGetPeopleException : Exception
    {
        public VerdeDbGetPeopleException(string message) : base(message) { }

        /// <summary>
        /// Passes info to the base, so message and data are restored on deserialization.
        /// </summary>
        protected VerdeDbGetPeopleException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
