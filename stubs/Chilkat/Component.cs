// Stand-in for the commercial component suite, which no registry serves: the base of its classes,
// and the components that Sdk.Unlock only unlocks.
using System;
using System.Xml.Linq;

namespace Chilkat
{
    /// <summary>
    /// LastErrorXml reports the last failure as the suite's error log: a ChilkatLog element with the
    /// failure text in error elements.
    /// </summary>
    public abstract class Component
    {
        public string LastErrorXml { get; private set; } = new XElement("ChilkatLog").ToString();

        protected bool Fail(string error)
        {
            LastErrorXml = new XElement("ChilkatLog", new XElement("error", error)).ToString();
            return false;
        }

        protected bool Try(Action action)
        {
            return Try(() => { action(); return true; });
        }

        /// <summary>
        /// The result of work, or the default value (false, null) with the exception's message
        /// left in LastErrorXml.
        /// </summary>
        protected T Try<T>(Func<T> work)
        {
            try
            {
                return work();
            }
            catch (Exception e)
            {
                Fail(e.Message);
                return default;
            }
        }
    }

    /// <summary>
    /// A component behind the suite's licence check. This stand-in holds no key and takes none, so
    /// every unlock code is refused.
    /// </summary>
    public abstract class LicensedComponent : Component
    {
        public bool UnlockComponent(string unlockCode)
        {
            return Fail("UnlockComponent refused the unlock code: the stand-in for the component suite holds no licence.");
        }
    }

    public class Mht : LicensedComponent { }

    public class Mime : LicensedComponent { }

    public class Charset : LicensedComponent { }

    public class Imap : LicensedComponent { }

    public class HtmlToText : LicensedComponent { }
}
