using System;
using System.Runtime.Serialization;

namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// CCE
    /// </summary>
    [Serializable]
    public class ChilkatConnectionException : ChilkatException
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        public ChilkatConnectionException()
        {

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message"></param>
        public ChilkatConnectionException(string message) : base(message)
        {
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="inner"></param>
        public ChilkatConnectionException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Serialization Constructor.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ChilkatConnectionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


    }
}
