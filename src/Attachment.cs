/*
 * Serializable record of one attachment's index, content type, extension, file name and byte size,
 * whose ToString pairs the name with the formatted size.
 */
using System;
using PELDEBEX.Library.CommonLibrary;

namespace PELDEBEX.Library.Chilkat
{
    [Serializable]
    public class Attachment
    {
        public int ContentIndex { get; set; }
        public string ContentType { get; set; }
        public string Extension { get; set; }
        public string FileName { get; set; }
        public long Size { get; set; }

        public override string ToString()
        {
            // The format string is decoded on each call, then filled with FileName and the size
            // text from Format.FormatSize.
            return String.Format(StringDecoder.DecodeBase64Unicode("ewAwAH0AIAAoAHsAMQB9ACkA"), FileName, Format.FormatSize(Size));
        }
    }
}
