#region Using Directives

using System;

using PELDEBEX.Library.CommonLibrary;

#endregion

namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// Exception thrown when a zip archive operation fails.
    /// </summary>
    [Serializable]
    public class ChilkatZipException : ChilkatException
    {
        #region Constructors

        /// <summary>
        /// The parameterless, message, inner-exception and serialization constructors all pass
        /// straight to ChilkatException; the serialization one lets the type be rebuilt when
        /// deserialized, so keep it alongside the Serializable attribute.
        /// </summary>
        public ChilkatZipException()
        {
        }

        /// <param name="message"> The error message. </param>
        public ChilkatZipException(string message)
            : base(message)
        {
        }

        /// <param name="message"> The error message. </param>
        /// <param name="inner"> The inner exception. </param>
        public ChilkatZipException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <param name="info"> The serialization info. </param>
        /// <param name="context"> The streaming context. </param>
        public ChilkatZipException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
