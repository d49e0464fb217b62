/*
 * Lists the header kinds an email message can carry: members prefixed InfoFlo first, then members
 * named after standard email headers such as Message-ID and In-Reply-To.
 */
namespace PELDEBEX.Library.Chilkat
{
    public enum EmailHeaderType
    {
        /// <summary>
        /// No member has an explicit value, so they number from 0 in order, and inserting or
        /// reordering members shifts every later value.
        /// </summary>
        InfoFloDownloadFromEmailAccount,
        InfoFloEmailDirection,
        InfoFloBccFriendlyString,
        InfoFloUserId,
        InfoFloBulkEmailLabel,
        InfoFloBulkEmailId,
        InfoFloBulkEmailSentId,
        InfoFloEntityType,
        InfoFloEntityId,
        InfoFloOutlookFolderId,
        InfoFloOutlookEntryId,
        InfoFloOutlookStoreId,
        MessageId,
        DeliveryReceipt,
        Importance,
        MimeVersion,
        ContentType,
        ContentTransferEncoding,
        ThreadIndex,
        ContentLanguage,
        DeliveryFailed,
        InReplyTo
    }
}
