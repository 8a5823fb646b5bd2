/*
 * Exception for user-rights failures, derived from ApplicationException, with the usual message,
 * inner-exception and serialization constructors so [Serializable] round-trips work.
 */
using System;
using System.Runtime.Serialization;

namespace EVDEFEN.Security.Exceptions
{
    [Serializable]
    public class UserRightsException : ApplicationException
    {

        public UserRightsException() { }
        public UserRightsException(string message) : base(message) { }
        public UserRightsException(string message, Exception innerException) : base(message, innerException) { }
        protected UserRightsException(
            SerializationInfo info,
            StreamingContext context) : base(info, context) { }
    }
}
