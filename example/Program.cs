using System;

namespace PELDEBEX.Library.Chilkat.Example
{
    /// <summary>
    /// Lists and extracts a RAR archive, then compresses the extracted folder into a zip.
    /// Usage: Example RAR_FILE OUTPUT_FOLDER ZIP_FILE
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exit codes: 2 for a wrong argument count, 1 when the zip component is locked, and 0
            // on success.
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: Example RAR_FILE OUTPUT_FOLDER ZIP_FILE");
                return 2;
            }

            foreach (var file in RARFile.ListFiles(args[0]))
            {
                Console.WriteLine(file);
            }
            RARFile.Extract(args[0], args[1]);
            Console.WriteLine("Extracted to " + args[1]);

            // Listing and extracting above run outside this try, so only a refusal met while
            // creating ZipLib is turned into exit code 1.
            try
            {
                using (var zip = new ZipLib())
                {
                    zip.CompressDirectory(args[1], args[2]);
                }
                Console.WriteLine("Compressed to " + args[2]);
                return 0;
            }
            catch (TypeInitializationException e) when (e.InnerException is ChilkatException)
            {
                // TrimEnd drops trailing whitespace such as a closing newline, so the reason ends
                // this output line.
                Console.WriteLine("Zip is locked: " + e.InnerException.Message.TrimEnd());
                return 1;
            }
        }
    }
}
