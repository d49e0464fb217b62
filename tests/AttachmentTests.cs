/*
 * Checks that an attachment's text form holds its file name and its size, written in bytes, KB or
 * GB depending on how large the size is.
 */
using Xunit;

namespace PELDEBEX.Library.Chilkat.Tests
{
    public class AttachmentTests
    {
        [Theory]
        [InlineData(1023L, "1023 bytes")]
        [InlineData(1536L, "1.5 KB")]
        [InlineData(5L * 1024 * 1024 * 1024 * 1024, "5120 GB")]
        public void ToStringShowsTheFileNameAndTheFormattedSize(long size, string formatted)
        {
            var text = new Attachment { FileName = "report.pdf", Size = size }.ToString();

            Assert.Contains("report.pdf", text);
            Assert.Contains(formatted, text);
        }
    }
}
