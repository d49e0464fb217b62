/*
 * Names two file kinds; EmlFile is 0, the enum's default value.
 */
namespace PELDEBEX.Library.Chilkat
{
    public enum FileType
    {
        EmlFile,
        HtmlFile
    }
}
