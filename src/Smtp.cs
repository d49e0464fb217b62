using System;
using System.Runtime.Serialization;
using PELDEBEX.Library.CommonLibrary;

namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// SMTP sending component for Chilkat
    /// </summary>
    public partial class Smtp : ISmtp, IDisposable
    {

        private readonly IGuid _guid;
        private readonly global::Chilkat.MailMan _mailManObject;

        static Smtp()
        {
            Sdk.Unlock();
        }

        public Smtp()
            : this(new GuidProxy())
        {

        }

        public Smtp(IGuid guid)
        {
            _guid = guid;
            _mailManObject = new global::Chilkat.MailMan();
        }

        /// <summary>
        /// SMTP host/relay server to use.
        /// </summary>
        public string SmtpHost { get { return _mailManObject.SmtpHost; } set { _mailManObject.SmtpHost = value; } }

        /// <summary>
        /// SMTP port to use, defaults to 25. Typically 587 for encrypted SMTP
        /// </summary>
        public int SmtpPort { get { return _mailManObject.SmtpPort; } set { _mailManObject.SmtpPort = value; } }

        /// <summary>
        /// Whether connection should SSL on the entire connection
        /// </summary>
        public bool SmtpSSL { get { return _mailManObject.SmtpSsl; } set { _mailManObject.SmtpSsl = value; } }

        /// <summary>
        /// Whether to issue a STARTTLS command to encrypt login details.
        /// </summary>
        public bool SmtpTSL { get { return _mailManObject.StartTLS; } set { _mailManObject.StartTLS = value; } }

        /// <summary>
        /// Username to authenticate with when sending email through the SMTP host configured
        /// </summary>
        public string SmtpUsername { get { return _mailManObject.SmtpUsername; } set { _mailManObject.SmtpUsername = value; } }

        /// <summary>
        /// Password to authenticate with when sending email through the SMTP host configured
        /// </summary>
        public string SmtpPassword { get { return _mailManObject.SmtpPassword; } set { _mailManObject.SmtpPassword = value; } }

        public void SendEmail(EmailMsg msg)
        {
            var messageId = string.Format("<{0}.{1}>", _guid.NewGuid(), Environment.MachineName);
            msg.MessageId = messageId;

            var result = _mailManObject.SendEmail(msg.EmailObj);
            if (!result)
            {
                if (SmtpHost == "")
                {
                    throw new SmtpServerIsEmptyException(Helper.ParseChilkatXmlError(_mailManObject.LastErrorXml));
                }
                throw new ChilkatException(Helper.ParseChilkatXmlError(_mailManObject.LastErrorXml));
            }

            result = _mailManObject.CloseSmtpConnection();
            if (!result)
            {
                throw new ChilkatException(Helper.ParseChilkatXmlError(_mailManObject.LastErrorXml));
            }
        }

        public bool Verify()
        {
            var result = _mailManObject.VerifySmtpConnection();
            if (!result)
            {
                throw new ChilkatConnectionException(Helper.ParseChilkatXmlError(_mailManObject.LastErrorXml));
            }
            result = _mailManObject.VerifySmtpLogin();
            if (!result)
            {
                throw new ChilkatLoginException(Helper.ParseChilkatXmlError(_mailManObject.LastErrorXml));
            }
            return true;
        }

        public void Dispose()
        {
            if (_mailManObject != null)
            {
                _mailManObject.Dispose();
            }
        }
    }

    /// <summary>
    /// Occurs when sending an email fails and the SMTP host is an empty string.
    /// </summary>
    [Serializable]
    public class SmtpServerIsEmptyException : ApplicationException
    {
        public SmtpServerIsEmptyException() { }
        public SmtpServerIsEmptyException(string message) : base(message) { }
        public SmtpServerIsEmptyException(string message, Exception inner) : base(message, inner) { }
        public SmtpServerIsEmptyException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
