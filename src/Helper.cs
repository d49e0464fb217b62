/*
 * Turns an XML error report into plain text, one line per matching element's inner text.
 */
using System.Text;
using System.Xml;

namespace PELDEBEX.Library.Chilkat
{
    internal static class Helper
    {
        public static string ParseChilkatXmlError(string xml)
        {
            var document = new XmlDocument();
            // A null resolver keeps LoadXml from fetching external DTDs or entities; malformed XML
            // makes LoadXml throw XmlException.
            document.XmlResolver = null;
            document.LoadXml(xml);
            var builder = new StringBuilder();
            // Matches elements at any depth in document order; with no match the result is an
            // empty string.
            foreach (XmlNode current in document.GetElementsByTagName(StringDecoder.DecodeBase64Unicode("ZQByAHIAbwByAA==")))
            {
                builder.AppendLine(current.InnerText);
            }
            return builder.ToString();
        }
    }
}
