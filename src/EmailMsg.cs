namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// One email, wrapping the suite's Email; MessageId is its Message-ID header.
    /// </summary>
    public class EmailMsg
    {
        public EmailMsg(global::Chilkat.Email email)
        {
            EmailObj = email;
        }

        public global::Chilkat.Email EmailObj { get; private set; }

        public string MessageId
        {
            get { return EmailObj.GetHeaderField("Message-ID"); }
            set { EmailObj.SetHeaderField("Message-ID", value); }
        }
    }
}
