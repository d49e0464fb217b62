// Stand-in for the commercial component suite's MailMan: SMTP and POP3 through MailKit.
using System;
using MailKit;
using MailKit.Net.Pop3;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace Chilkat
{
    /// <summary>
    /// Sends email over SMTP and works a POP3 mailbox. Failures return false or null and leave
    /// their text in LastErrorXml.
    /// </summary>
    public class MailMan : LicensedComponent, IDisposable
    {
        private SmtpClient _smtp;
        private Pop3Client _pop;

        public string SmtpHost { get; set; } = "";
        public int SmtpPort { get; set; } = 25;
        /// <summary>TLS from the start of the connection.</summary>
        public bool SmtpSsl { get; set; }
        public bool StartTLS { get; set; }
        public string SmtpUsername { get; set; } = "";
        public string SmtpPassword { get; set; } = "";

        public string MailHost { get; set; } = "";
        public int MailPort { get; set; } = 110;
        public bool PopSsl { get; set; }
        public string PopUsername { get; set; } = "";
        public string PopPassword { get; set; } = "";
        public bool UseApop { get; set; }

        /// <summary>
        /// Opens the SMTP connection when none is open, logging in when a username is set; it stays
        /// open until CloseSmtpConnection.
        /// </summary>
        public bool SendEmail(Email email)
        {
            return Try(() =>
            {
                _smtp = _smtp ?? ConnectSmtp(true);
                _smtp.Send(email.Message);
            });
        }

        public bool CloseSmtpConnection()
        {
            return Try(() => Close(ref _smtp));
        }

        public bool VerifySmtpConnection()
        {
            return Try(() => Close(ConnectSmtp(false)));
        }

        public bool VerifySmtpLogin()
        {
            return Try(() => Close(ConnectSmtp(true)));
        }

        /// <summary>Connects and logs in; the other POP3 calls begin a session when none is open.</summary>
        public bool Pop3BeginSession()
        {
            return Try(() => { Pop(); });
        }

        public StringArray GetUidls()
        {
            return Try(() => new StringArray(Pop().GetMessageUids()));
        }

        public Email FetchEmail(string uidl)
        {
            return Try(() => new Email(Pop().GetMessage(IndexOf(uidl))));
        }

        /// <summary>
        /// Fetches only the header of the message (POP3 TOP with no body lines), whatever
        /// numBodyLines asks for.
        /// </summary>
        public Email FetchSingleHeaderByUidl(int numBodyLines, string uidl)
        {
            return Try(() =>
            {
                using (var header = Pop().GetStream(IndexOf(uidl), true))
                {
                    return new Email(MimeMessage.Load(header));
                }
            });
        }

        /// <summary>Marks the message deleted; the server removes it when the session ends.</summary>
        public bool DeleteByUidl(string uidl)
        {
            return Try(() => Pop().DeleteMessage(IndexOf(uidl)));
        }

        public bool Pop3EndSession()
        {
            return Try(() => Close(ref _pop));
        }

        public bool VerifyPopConnection()
        {
            return Try(() => Close(ConnectPop(false)));
        }

        public bool VerifyPopLogin()
        {
            return Try(() => Close(ConnectPop(true)));
        }

        public void Dispose()
        {
            _smtp?.Dispose();
            _smtp = null;
            _pop?.Dispose();
            _pop = null;
        }

        private SmtpClient ConnectSmtp(bool login)
        {
            var security = SmtpSsl ? SecureSocketOptions.SslOnConnect
                : StartTLS ? SecureSocketOptions.StartTls : SecureSocketOptions.None;
            return Connect(new SmtpClient(), SmtpHost, SmtpPort, security, client =>
            {
                if (login && SmtpUsername != "")
                {
                    client.Authenticate(SmtpUsername, SmtpPassword);
                }
            });
        }

        private Pop3Client ConnectPop(bool login)
        {
            var security = PopSsl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None;
            return Connect(new Pop3Client(), MailHost, MailPort, security, client =>
            {
                if (!login)
                {
                    return;
                }
                if (!UseApop)
                {
                    client.Capabilities &= ~Pop3Capabilities.Apop;
                }
                else if (!client.Capabilities.HasFlag(Pop3Capabilities.Apop))
                {
                    throw new NotSupportedException("The POP3 server " + MailHost + " does not offer APOP.");
                }
                client.Authenticate(PopUsername, PopPassword);
            });
        }

        private static T Connect<T>(T client, string host, int port, SecureSocketOptions security, Action<T> login)
            where T : MailService
        {
            try
            {
                client.Connect(host, port, security);
                login(client);
                return client;
            }
            catch
            {
                client.Dispose();
                throw;
            }
        }

        private static void Close<T>(ref T client) where T : MailService
        {
            var open = client;
            client = null;
            if (open != null)
            {
                Close(open);
            }
        }

        /// <summary>Ends the session (QUIT) and releases the connection.</summary>
        private static void Close(MailService client)
        {
            using (client)
            {
                client.Disconnect(true);
            }
        }

        private Pop3Client Pop()
        {
            return _pop = _pop ?? ConnectPop(true);
        }

        private int IndexOf(string uidl)
        {
            var index = Pop().GetMessageUids().IndexOf(uidl);
            if (index < 0)
            {
                throw new ArgumentException("No message in the mailbox has the UIDL " + uidl + ".");
            }
            return index;
        }
    }
}
