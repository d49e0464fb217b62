using System.Collections.Generic;

namespace PELDEBEX.Library.Chilkat
{
	/// <summary>
	///     Contains internal email header information which the system pieces together to add information to the actual
	///     email as a header key/value pair
	/// </summary>
	public class InternalEmailHeaderType
	{
		private static IDictionary<EmailHeaderType, string> HeaderNameLookup { get; set; }

		static InternalEmailHeaderType()
		{
			HeaderNameLookup = new Dictionary<EmailHeaderType, string>();
			HeaderNameLookup.Add(EmailHeaderType.InfoFloOutlookEntryId, "")
				;
			HeaderNameLookup.Add(EmailHeaderType.InfoFloOutlookStoreId, "");
			HeaderNameLookup.Add(EmailHeaderType.InfoFloOutlookFolderId, "");
			HeaderNameLookup.Add(EmailHeaderType.InfoFloEmailDirection, "");
			HeaderNameLookup.Add(EmailHeaderType.InfoFloEntityType, "");
			HeaderNameLookup.Add(EmailHeaderType.InfoFloEntityId, "");
			HeaderNameLookup.Add(EmailHeaderType.InfoFloDownloadFromEmailAccount, "");
			HeaderNameLookup.Add(EmailHeaderType.InfoFloUserId, "");
			HeaderNameLookup.Add(EmailHeaderType.InfoFloBulkEmailSentId, "");
			HeaderNameLookup.Add(EmailHeaderType.InfoFloBulkEmailId, "");
			HeaderNameLookup.Add(EmailHeaderType.InfoFloBulkEmailLabel, "");
			HeaderNameLookup.Add(EmailHeaderType.InfoFloBccFriendlyString, "");
			HeaderNameLookup.Add(EmailHeaderType.ThreadIndex, "");
			HeaderNameLookup.Add(EmailHeaderType.MessageId, "");
			HeaderNameLookup.Add(EmailHeaderType.InReplyTo, "");
			HeaderNameLookup.Add(EmailHeaderType.ContentType, "");
			HeaderNameLookup.Add(EmailHeaderType.ContentTransferEncoding, "");
			HeaderNameLookup.Add(EmailHeaderType.MimeVersion, "");
			HeaderNameLookup.Add(EmailHeaderType.ContentLanguage, "");
			HeaderNameLookup.Add(EmailHeaderType.DeliveryFailed, "");
			HeaderNameLookup.Add(EmailHeaderType.DeliveryReceipt, "");
			HeaderNameLookup.Add(EmailHeaderType.Importance, "");
		}

		/// <summary>
		///     Get the header name for which to apply the value to the email
		/// </summary>
		/// <param name="emailHeaderType"></param>
		/// <returns></returns>
		public static string GetHeaderName(EmailHeaderType emailHeaderType)
		{
			return HeaderNameLookup[emailHeaderType];
		}
	}
}
