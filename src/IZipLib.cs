/*
 * Declares a public, disposable zip facade that compresses a directory, a list of files or
 * directories, or ZipInputArg entries into a named archive, or extracts an archive into a
 * directory. It repeats the progress events of IChilkatZip except the add-files begin and end
 * events.
 */
using System;
using System.Collections.Generic;

namespace PELDEBEX.Library.Chilkat
{
    public interface IZipLib : IDisposable
    {
        void CompressDirectory(string inputDir, string zipFilename);
        /// <summary>
        /// Takes both a path list and a ZipInputArg list for the same archive.
        /// </summary>
        void CompressFilesOrDirectories(IList<string> inputFileOrDirectories,
                                        IList<ZipInputArg> zipInputArgs, string zipFilename);
        void CompressFiles(IList<ZipInputArg> zipInputArgs, string zipFilename);
        void UncompressFiles(string zipFileName, string outputDir);
        event EventHandler<FileUnzippedEventArgs> OnFileUnzipped;
        event EventHandler<UnzipPercentDoneEventArgs> OnUnzipPercentDone;
        event EventHandler<EventArgs> OnUnzipEnd;
        event EventHandler<FileZippedEventArgs> OnFileZipped;
        event EventHandler<WriteZipPercentDoneEventArgs> OnWriteZipPercentDone;
        event EventHandler<DirToBeAddedEventArgs> OnDirToBeAdded;
        event EventHandler<ToBeAddedEventArgs> OnToBeAdded;
        event EventHandler<ToBeZippedEventArgs> OnToBeZipped;
        event EventHandler<EventArgs> OnWriteZipBegin;
        event EventHandler<EventArgs> OnWriteZipEnd;
        /// <summary>
        /// Write-only, as in IChilkatZip.
        /// </summary>
        bool EnableEvents { set; }
    }
}
