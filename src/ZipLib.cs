using System;
using System.Collections.Generic;

namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// Compresses folders and files into zip archives and extracts them, over ChilkatZip. Its
    /// events are ChilkatZip's, passed straight through.
    /// </summary>
    public class ZipLib : IZipLib
    {
        /// <summary>
        /// Owned by this instance and released in Dispose.
        /// </summary>
        private readonly IChilkatZip _zip;

        /// <summary>
        /// Sdk.Unlock unlocks the Zip component once per AppDomain, before any ChilkatZip is created.
        /// </summary>
        static ZipLib()
        {
            Sdk.Unlock();
        }

        public ZipLib()
        {
            _zip = new ChilkatZip();
        }

        /// <summary>
        /// Subscribing here subscribes on the ChilkatZip, so handlers receive that object as
        /// sender. AddFilesBegin and AddFilesEnd are not exposed.
        /// </summary>
        public event EventHandler<FileUnzippedEventArgs> OnFileUnzipped { add { _zip.OnFileUnzipped += value; } remove { _zip.OnFileUnzipped -= value; } }
        public event EventHandler<UnzipPercentDoneEventArgs> OnUnzipPercentDone { add { _zip.OnUnzipPercentDone += value; } remove { _zip.OnUnzipPercentDone -= value; } }
        public event EventHandler<EventArgs> OnUnzipEnd { add { _zip.OnUnzipEnd += value; } remove { _zip.OnUnzipEnd -= value; } }
        public event EventHandler<FileZippedEventArgs> OnFileZipped { add { _zip.OnFileZipped += value; } remove { _zip.OnFileZipped -= value; } }
        public event EventHandler<WriteZipPercentDoneEventArgs> OnWriteZipPercentDone { add { _zip.OnWriteZipPercentDone += value; } remove { _zip.OnWriteZipPercentDone -= value; } }
        public event EventHandler<DirToBeAddedEventArgs> OnDirToBeAdded { add { _zip.OnDirToBeAdded += value; } remove { _zip.OnDirToBeAdded -= value; } }
        public event EventHandler<ToBeAddedEventArgs> OnToBeAdded { add { _zip.OnToBeAdded += value; } remove { _zip.OnToBeAdded -= value; } }
        public event EventHandler<ToBeZippedEventArgs> OnToBeZipped { add { _zip.OnToBeZipped += value; } remove { _zip.OnToBeZipped -= value; } }
        public event EventHandler<EventArgs> OnWriteZipBegin { add { _zip.OnWriteZipBegin += value; } remove { _zip.OnWriteZipBegin -= value; } }
        public event EventHandler<EventArgs> OnWriteZipEnd { add { _zip.OnWriteZipEnd += value; } remove { _zip.OnWriteZipEnd -= value; } }

        public bool EnableEvents { set { _zip.EnableEvents = value; } }

        public void CompressDirectory(string inputDir, string zipFilename)
        {
            // NewZip must come first. AppendFromDir is the base for "*", so entry names are
            // relative to inputDir, such as "a.txt" and "sub/b.txt".
            _zip.NewZip(zipFilename);
            _zip.AppendFromDir = inputDir;
            _zip.AppendFiles("*", true);
            _zip.WriteZipAndClose();
        }

        public void CompressFilesOrDirectories(IList<string> inputFileOrDirectories,
                                               IList<ZipInputArg> zipInputArgs, string zipFilename)
        {
            _zip.NewZip(zipFilename);
            // Plain paths are appended first with the default path handling, then each ZipInputArg
            // in list order with its own SaveExtraPath.
            foreach (var fileOrDirectory in inputFileOrDirectories)
            {
                _zip.AppendOneFileOrDir(fileOrDirectory);
            }
            foreach (var zipInputArg in zipInputArgs)
            {
                _zip.AppendOneFileOrDir(zipInputArg.FileOrDirName, zipInputArg.SaveExtraPath);
            }
            _zip.WriteZipAndClose();
        }

        public void CompressFiles(IList<ZipInputArg> zipInputArgs, string zipFilename)
        {
            // The empty array leaves only the ZipInputArg entries.
            CompressFilesOrDirectories(new string[0], zipInputArgs, zipFilename);
        }

        public void UncompressFiles(string zipFileName, string outputDir)
        {
            _zip.OpenZip(zipFileName);
            // The extracted count is discarded.
            _zip.Unzip(outputDir);
            _zip.CloseZip();
        }

        public void Dispose()
        {
            _zip.Dispose();
        }
    }
}
