/*
 * Names two link kinds; Url is 0, the enum's default value.
 */
namespace PELDEBEX.Library.Chilkat
{
    public enum LinkParserType
    {
        Url,
        Email
    }
}
