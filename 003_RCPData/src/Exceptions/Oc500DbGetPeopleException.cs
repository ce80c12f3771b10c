using System;
using System.Runtime.Serialization;

namespace RCPData.Exceptions
{
    /// <summary>
    /// Thrown when the staff list cannot be read from the Access source.
    /// </summary>
    [Serializable]
    public class Oc500DbGetPeopleException : Exception
    {
        public Oc500DbGetPeopleException(string message) : base(message) { }

        /// <summary>
        /// Passes info to the base, so message and data are restored on deserialization.
        /// </summary>
        protected Oc500DbGetPeopleException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
