/*
 * Exception for a wrong user name or password, derived from ApplicationException and marked
 * serializable.
 */
using System;
using System.Runtime.Serialization;

namespace PELDEBEX.Library.Chilkat
{
    [Serializable]
    public class UsernameOrPasswordWrongException : ApplicationException
    {
        public UsernameOrPasswordWrongException() { }
        public UsernameOrPasswordWrongException(string message) : base(message) { }
        public UsernameOrPasswordWrongException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Rebuilds the exception from serialized data, which lets the [Serializable] type be
        /// deserialized.
        /// </summary>
        public UsernameOrPasswordWrongException(
          SerializationInfo info,
          StreamingContext context) : base(info, context) { }
    }
}
