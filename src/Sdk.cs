/*
 * Unlocks seven Chilkat components in a fixed order: Mht, Mime, MailMan, Charset, Zip, Imap and
 * HtmlToText. Each one is unlocked with its own code, and the method stops at the first failure.
 * The static constructor of Smtp calls it once before any Smtp instance is created.
 */
using PELDEBEX.Library.CommonLibrary;

namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// Unlocks the Chilkat components used by this library.
    /// </summary>
    public class Sdk
    {
        /// <summary>
        /// load our license numbers, we use many different ones.
        /// </summary>
        public static void Unlock()
        {

            // Each component is unlocked through a new instance made only for this step; after the
            // call, only its success flag and LastErrorXml are read.
            var mht = new global::Chilkat.Mht();
            var success = mht.UnlockComponent("MHT_UNLOCK_CODE");
            if (!success)
            {
                // On failure, the parsed Chilkat XML error becomes the exception message, and the
                // components later in the sequence are never unlocked.
                throw new ChilkatException(Helper.ParseChilkatXmlError(mht.LastErrorXml));
            }

            var mime = new global::Chilkat.Mime();
            success = mime.UnlockComponent("MIME_UNLOCK_CODE");
            if (!success)
            {
                throw new ChilkatException(Helper.ParseChilkatXmlError(mime.LastErrorXml));
            }

            var maillMan = new global::Chilkat.MailMan();
            success = maillMan.UnlockComponent("MAILMAN_UNLOCK_CODE");
            if (!success)
            {
                throw new ChilkatException(Helper.ParseChilkatXmlError(maillMan.LastErrorXml));
            }


            var charSet = new global::Chilkat.Charset();
            success = charSet.UnlockComponent("CHARSET_UNLOCK_CODE");
            if (!success)
            {
                throw new ChilkatException(Helper.ParseChilkatXmlError(charSet.LastErrorXml));
            }

            var zip = new global::Chilkat.Zip();
            success = zip.UnlockComponent("ZIP_UNLOCK_CODE");
            if (!success)
            {
                throw new ChilkatException(Helper.ParseChilkatXmlError(zip.LastErrorXml));
            }

            var imap = new global::Chilkat.Imap();
            success = imap.UnlockComponent("IMAP_UNLOCK_CODE");
            if (!success)
            {
                throw new ChilkatException(Helper.ParseChilkatXmlError(imap.LastErrorXml));
            }

            // This is the last step, so returning without an exception means all seven unlocks
            // succeeded.
            var html = new global::Chilkat.HtmlToText();
            success = html.UnlockComponent("HTMLTOTEXT_UNLOCK_CODE");
            if (!success)
            {
                throw new ChilkatException(Helper.ParseChilkatXmlError(html.LastErrorXml));
            }
        }
    }
}
