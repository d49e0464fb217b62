/*
 * Reads a small RAR sample through RARFile, listing its entries, extracting them and rejecting a
 * file that is not RAR.
 */
using System;
using System.IO;
using Xunit;

namespace PELDEBEX.Library.Chilkat.Tests
{
    /// <summary>
    /// data/sample.rar is a RAR 4 archive of stored entries: the folder docs holding readme.txt,
    /// and top.txt at the top.
    /// </summary>
    public class RarFileTests
    {
        /// <summary>
        /// The sample is looked up in a data folder next to the test assembly.
        /// </summary>
        private static readonly string Sample = Path.Combine(AppContext.BaseDirectory, "data", "sample.rar");

        [Fact]
        public void ListFilesGivesTheFilesWithoutTheFolders()
        {
            // The docs folder entry is left out of the list, and the nested path uses a forward
            // slash.
            Assert.Equal(new[] { "docs/readme.txt", "top.txt" }, RARFile.ListFiles(Sample));
        }

        [Fact]
        public void ExtractCreatesTheFolderAndWritesEveryFile()
        {
            // The out folder sits inside a new random folder, so Extract has to create it; the
            // finally block then deletes the random parent.
            var destination = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "out");
            try
            {
                RARFile.Extract(Sample, destination);

                Assert.Equal("Inside the folder\n", File.ReadAllText(Path.Combine(destination, "docs", "readme.txt")));
                Assert.Equal("At the top\n", File.ReadAllText(Path.Combine(destination, "top.txt")));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(destination), true);
            }
        }

        [Fact]
        public void ListFilesOfAFileThatIsNotRarThrowsTheReason()
        {
            // The test assembly's own file is used because it surely exists and is not a RAR
            // archive.
            var notRar = typeof(RarFileTests).Assembly.Location;

            var failure = Assert.Throws<Exception>(() => RARFile.ListFiles(notRar));

            // The message is compared exactly, including the trailing Environment.NewLine.
            Assert.Equal("The file " + notRar + " is not a RAR archive." + Environment.NewLine, failure.Message);
        }
    }
}
