namespace PELDEBEX.Library.Chilkat
{
	/// <summary>
	/// Summary description for Recipient.
	/// </summary>
	public class EmailRecipient
	{
		/// <summary>
		/// Display name shown alongside Address; Address carries the mail target.
		/// </summary>
		public string Name { get; set; }

		public string Address { get; set; }
	}
}
