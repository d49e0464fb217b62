namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// Constants used by the library.
    /// </summary>
    public class Constants
    {
        #region Public Fields

        /// <summary>
        /// The bulk recipient list.
        /// </summary>
        public const string BulkRecipientList = "recipients.list";

        #endregion

        #region Constructors

        /// <summary>
        /// Everything useful here is a const, read through the type name; an instance adds nothing
        /// and the value is compiled into callers.
        /// </summary>
        public Constants()
        {
        }

        #endregion
    }
}
