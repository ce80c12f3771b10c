using System;
using System.Runtime.Serialization;

namespace RCPData.Exceptions
{
    /// <summary>
    /// Thrown when the staff list cannot be read from the Firebird source.
    /// </summary>
    [Serializable]
    public class ProxNetDbGetPeopleException : Exception
    {
        public ProxNetDbGetPeopleException(string message) : base(message) { }

        /// <summary>
        /// Passes info to the base, so message and data are restored on deserialization.
        /// </summary>
        protected ProxNetDbGetPeopleException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
