/*
 * Wraps one Chilkat MailMan to read a POP3 mailbox. The setter-only properties write connection
 * settings straight onto that shared MailMan. The methods then begin a session, list message
 * UIDLs, fetch, date or delete messages by UIDL, and end the session. Settings must be assigned
 * before the calls that connect. Failed calls become a ChilkatException built from the MailMan's
 * LastErrorXml. Verify instead throws separate connection and login exceptions, and Quit checks
 * nothing.
 */
using System;
using Chilkat;
using System.Collections.Generic;
using PELDEBEX.Library.CommonLibrary;


namespace PELDEBEX.Library.Chilkat
{
    [Serializable]
    public class PopLib : IDisposable
    {
	    readonly MailMan m_mailman;

        /// <summary>
        /// Runs once, before the first PopLib is constructed, so Sdk.Unlock always precedes
        /// creation of any MailMan.
        /// </summary>
        static PopLib()
        {
            Sdk.Unlock();
        }

        public PopLib()
        {
            m_mailman = new MailMan();
        }

        /// <summary>
        /// These properties are write-only, so values set here cannot be read back through this
        /// class.
        /// </summary>
        public string MailHost { set { m_mailman.MailHost = value; } }
		public int MailPort { set { m_mailman.MailPort = value; } }
		public bool PopSsl { set { m_mailman.PopSsl = value; } }
		public string PopUsername { set { m_mailman.PopUsername = value; } }
		public string PopPassword { set { m_mailman.PopPassword = value; } }
		public bool UseApop { set { m_mailman.UseApop = value; } }

        public void Pop3BeginSession()
        {
            if (!m_mailman.Pop3BeginSession())
                throw new ChilkatException(Helper.ParseChilkatXmlError(this.m_mailman.LastErrorXml));
        }

        public IList<string> GetUidls()
        {
            IList<string> list = new List<string>();
			StringArray sa = m_mailman.GetUidls();
            // A null StringArray means the call failed; an empty mailbox gives a zero count and an
            // empty list instead.
            if (sa == null)
                throw new ChilkatException(Helper.ParseChilkatXmlError(this.m_mailman.LastErrorXml));

			for (int i = 0; i < sa.Count; i++)
			{
				list.Add(sa.GetString(i));
			}

            return list;
        }

        public EmailMsg FetchEmail(string uidl)
        {
			Email email = m_mailman.FetchEmail(uidl);
			if (email != null)
				 return new EmailMsg(email);
			 else
				 throw new ChilkatException(Helper.ParseChilkatXmlError(this.m_mailman.LastErrorXml));
        }

        public void Delete(string uidl)
        {
            if (!m_mailman.DeleteByUidl(uidl))
                throw new ChilkatException(Helper.ParseChilkatXmlError(this.m_mailman.LastErrorXml));
        }
          
		
		public void Quit()
        {
			// The result of Pop3EndSession is discarded, so Quit raises no ChilkatException when
			// ending the session fails.
			m_mailman.Pop3EndSession();
        }

        public DateTime GetRecieveDate(string uidl)
        {
            DateTime uTime;
			// Only the header is fetched (zero body lines), which is enough for the date. The
			// Email is disposed even if the UTC conversion throws.
			Email email = m_mailman.FetchSingleHeaderByUidl(0, uidl);
			if (email != null)
			{
                try
                {
                    uTime = email.LocalDate.ToUniversalTime();
                }
                finally
                {
                    email.Dispose();
                }
				return uTime;
			}
			else
				throw new ChilkatException(Helper.ParseChilkatXmlError(this.m_mailman.LastErrorXml));
        }

        public bool Verify()
        {
			// The connection is checked before the login, so an unreachable server surfaces as
			// ChilkatConnectionException and the login is never tried. The method returns true or
			// throws.
			if (!m_mailman.VerifyPopConnection())
            {
                throw new ChilkatConnectionException(Helper.ParseChilkatXmlError(this.m_mailman.LastErrorXml));
            }
            if (!m_mailman.VerifyPopLogin())
            {
                throw new ChilkatLoginException(Helper.ParseChilkatXmlError(this.m_mailman.LastErrorXml));
            }

            return true;
        }

        public void Dispose()
        {
            if (m_mailman != null)
                m_mailman.Dispose();
        }

	}
}
