using System;
using System.Runtime.Serialization;

namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// CIMAPMNFE - Chilkat IMAP mailbox not found exception.
    /// </summary>
    [Serializable]
    public class ChilkatIMAPMailboxNotFoundException : ChilkatException
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public ChilkatIMAPMailboxNotFoundException()
        {

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message"></param>
        public ChilkatIMAPMailboxNotFoundException(string message)
            : base(message)
        {
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="inner"></param>
        public ChilkatIMAPMailboxNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Serialization Constructor.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ChilkatIMAPMailboxNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructors
    }
}
