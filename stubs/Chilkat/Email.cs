// Stand-in for the commercial component suite's Email: one message, held as a MimeKit message.
using System;
using MimeKit;

namespace Chilkat
{
    public class Email : IDisposable
    {
        public Email()
            : this(new MimeMessage())
        {
        }

        internal Email(MimeMessage message)
        {
            Message = message;
        }

        internal MimeMessage Message { get; }

        /// <summary>The Date header in local time.</summary>
        public DateTime LocalDate
        {
            get { return Message.Date.LocalDateTime; }
        }

        public string GetHeaderField(string name)
        {
            return Message.Headers[name];
        }

        /// <summary>Sets the header, replacing one of the same name.</summary>
        public void SetHeaderField(string name, string value)
        {
            Message.Headers[name] = value;
        }

        public void Dispose()
        {
            Message.Dispose();
        }
    }
}
