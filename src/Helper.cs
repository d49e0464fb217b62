using System;
using System.Collections;
using System.Text;
using System.Xml;

namespace PELDEBEX.Library.Chilkat
{
    internal static class Helper
    {
        public static string ParseChilkatXmlError(string xml)
        {
            XmlDocument document;
            XmlNodeList elementsByTagName;
            IEnumerator enumerator;
            StringBuilder builder;
            XmlNode current;
            document = new XmlDocument();
            // Clearing the resolver stops external entities and DTDs in the report from being
            // fetched while parsing.
            document.XmlResolver = null;
            // Malformed or empty input throws XmlException here; nothing below catches it.
            document.LoadXml(xml);
            elementsByTagName = document.GetElementsByTagName(StringDecoder.DecodeBase64Unicode("ZQByAHIAbwByAA=="));
            builder = new StringBuilder();
            enumerator = elementsByTagName.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    current = (XmlNode) enumerator.Current;
                    // Each matching element's text becomes one line, in document order; no matches
                    // yields an empty string.
                    builder.AppendLine(current.InnerText);
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return builder.ToString();
        }
    }
}
