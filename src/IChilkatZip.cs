/*
 * Declares an internal, disposable zip archive wrapper built on Chilkat's ZipEntry type. Callers
 * create or open an archive, append files or directories, then write or close it, or unzip it into
 * a directory. Progress for zipping, unzipping, writing and adding files is reported through
 * events.
 */
using System;
using Chilkat;

namespace PELDEBEX.Library.Chilkat
{
    internal interface IChilkatZip : IDisposable
    {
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
        event EventHandler<EventArgs> OnAddFilesBegin;
        event EventHandler<EventArgs> OnAddFilesEnd;
        /// <summary>
        /// These settings are write-only, so a caller cannot read them back through this interface.
        /// </summary>
        string AppendFromDir { set; }
        int NumEntries { get; }
        bool EnableEvents { set; }
        string TempDir { set; }

        void NewZip(string zipFileName);
        void OpenZip(string zipFilename);
        void AppendOneFileOrDir(string fileOrDirName);
        /// <summary>
        /// The saveExtraPath flag is only passed through this overload; the single-argument form
        /// leaves that choice to the implementation.
        /// </summary>
        void AppendOneFileOrDir(string fileOrDirName, bool saveExtraPath);
        void WriteZipAndClose();
        void CloseZip();
        void SetCompressionLevel(int compressionLevel);
        void AppendFiles(string pattern, bool recursive);
        ZipEntry GetEntryByIndex(int index);
        int Unzip(string outputDir);
        void WriteZip();
    }
}
