/*
 * Round-trips a folder tree through ChilkatZip, writing the archive and then unzipping it, and
 * records the file names that the zip and unzip events report. A second test checks that opening a
 * file that is not a zip throws ChilkatZipException with the path in its message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace PELDEBEX.Library.Chilkat.Tests
{
    public class ChilkatZipTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own random folder under the temp path, and Dispose deletes that
        /// folder after the test.
        /// </summary>
        private readonly string _work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public void Dispose()
        {
            Directory.Delete(_work, true);
        }

        [Fact]
        public void AFolderZippedAndUnzippedGivesTheSameFilesWithAnEventForEach()
        {
            var input = Path.Combine(_work, "in");
            Directory.CreateDirectory(Path.Combine(input, "sub"));
            File.WriteAllText(Path.Combine(input, "a.txt"), new string('a', 5000));
            File.WriteAllText(Path.Combine(input, "sub", "b.txt"), "bee");
            var zipPath = Path.Combine(_work, "archive.zip");
            var output = Path.Combine(_work, "out");
            var zipped = new List<string>();
            var unzipped = new List<string>();

            using (var zip = new ChilkatZip())
            {
                zip.EnableEvents = true;
                // The handlers are attached before any archive work begins, so each zipped and
                // unzipped file is added to a list.
                zip.OnFileZipped += (sender, e) => zipped.Add(e.Filename);
                zip.OnFileUnzipped += (sender, e) => unzipped.Add(e.Filename);
                zip.NewZip(zipPath);
                zip.AppendFromDir = input;
                zip.AppendFiles("*", true);
                zip.WriteZipAndClose();
                zip.OpenZip(zipPath);

                // The expected count is 2, which matches the number of files; the sub folder is
                // not counted.
                Assert.Equal(2, zip.Unzip(output));
                zip.CloseZip();
            }

            Assert.Equal(new[] { "a.txt", "sub/b.txt" }, zipped);
            // The unzip events must report the same names, in the same order, as the zip events.
            Assert.Equal(zipped, unzipped);
            Assert.Equal(new string('a', 5000), File.ReadAllText(Path.Combine(output, "a.txt")));
            Assert.Equal("bee", File.ReadAllText(Path.Combine(output, "sub", "b.txt")));
        }

        [Fact]
        public void OpenZipOfAFileThatIsNotAZipThrowsTheReason()
        {
            // This test writes nothing else under _work, so the folder is created here so that
            // Dispose can delete it.
            Directory.CreateDirectory(_work);
            var notZip = Path.Combine(_work, "plain.txt");
            File.WriteAllText(notZip, "not a zip");

            using (var zip = new ChilkatZip())
            {
                var failure = Assert.Throws<ChilkatZipException>(() => zip.OpenZip(notZip));

                // Only the prefix is compared because the reason after the colon comes from the
                // library.
                Assert.StartsWith("Cannot open " + notZip + " as a zip archive: ", failure.Message);
            }
        }
    }
}
