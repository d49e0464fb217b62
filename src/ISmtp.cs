/*
 * Declares a disposable SMTP client that holds host, port, security flags and credentials, sends
 * an EmailMsg and has a bool Verify check.
 */
using System;

namespace PELDEBEX.Library.Chilkat
{
    public interface ISmtp : IDisposable
    {
        string SmtpHost { get; set; }
        int SmtpPort { get; set; }
        bool SmtpSSL { get; set; }
        bool SmtpTSL { get; set; }
        string SmtpUsername { get; set; }
        string SmtpPassword { get; set; }
        void SendEmail(EmailMsg msg);
        bool Verify();
    }
}
