using System;
using System.Runtime.Serialization;

namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// CLE - Chilkat login exception.
    /// </summary>
    [Serializable]
    public class ChilkatLoginException : ChilkatException
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public ChilkatLoginException()
        {

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message"></param>
        public ChilkatLoginException(string message)
            : base(message)
        {
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="inner"></param>
        public ChilkatLoginException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Serialization Constructor.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ChilkatLoginException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructors
    }
}
