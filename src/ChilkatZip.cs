using System;
using Chilkat;

namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// IChilkatZip over the suite's Zip: a failure it reports throws ChilkatZipException with its
    /// error text, and each of its events is raised again with this library's event args.
    /// </summary>
    internal class ChilkatZip : IChilkatZip
    {
        /// <summary>
        /// Each wrapper owns one suite Zip. Dispose releases it.
        /// </summary>
        private readonly global::Chilkat.Zip _zip = new global::Chilkat.Zip();

        /// <summary>
        /// The handlers are attached once, here. Each one raises this wrapper's event with this
        /// wrapper as sender, not the suite's Zip.
        /// </summary>
        public ChilkatZip()
        {
            _zip.FileUnzipped += (sender, e) => Raise(OnFileUnzipped, new FileUnzippedEventArgs(e.FileName, e.FileSize, e.CompressedSize, e.IsDirectory));
            _zip.UnzipPercentDone += (sender, e) => Raise(OnUnzipPercentDone, new UnzipPercentDoneEventArgs(e.PercentDone));
            // Events that carry no data pass the suite's args on unchanged, typed as EventArgs.
            _zip.UnzipEnd += (sender, e) => Raise(OnUnzipEnd, e);
            _zip.FileZipped += (sender, e) => Raise(OnFileZipped, new FileZippedEventArgs(e.FileName, e.FileSize, e.CompressedSize));
            _zip.WriteZipPercentDone += (sender, e) => Raise(OnWriteZipPercentDone, new WriteZipPercentDoneEventArgs(e.PercentDone));
            _zip.DirToBeAdded += (sender, e) => Raise(OnDirToBeAdded, new DirToBeAddedEventArgs(e.FileName));
            _zip.ToBeAdded += (sender, e) => Raise(OnToBeAdded, new ToBeAddedEventArgs(e.FileName, e.FileSize));
            _zip.ToBeZipped += (sender, e) => Raise(OnToBeZipped, new ToBeZippedEventArgs(e.FileName, e.FileSize));
            _zip.WriteZipBegin += (sender, e) => Raise(OnWriteZipBegin, e);
            _zip.WriteZipEnd += (sender, e) => Raise(OnWriteZipEnd, e);
            _zip.AddFilesBegin += (sender, e) => Raise(OnAddFilesBegin, e);
            _zip.AddFilesEnd += (sender, e) => Raise(OnAddFilesEnd, e);
        }

        public event EventHandler<FileUnzippedEventArgs> OnFileUnzipped;
        public event EventHandler<UnzipPercentDoneEventArgs> OnUnzipPercentDone;
        public event EventHandler<EventArgs> OnUnzipEnd;
        public event EventHandler<FileZippedEventArgs> OnFileZipped;
        public event EventHandler<WriteZipPercentDoneEventArgs> OnWriteZipPercentDone;
        public event EventHandler<DirToBeAddedEventArgs> OnDirToBeAdded;
        public event EventHandler<ToBeAddedEventArgs> OnToBeAdded;
        public event EventHandler<ToBeZippedEventArgs> OnToBeZipped;
        public event EventHandler<EventArgs> OnWriteZipBegin;
        public event EventHandler<EventArgs> OnWriteZipEnd;
        public event EventHandler<EventArgs> OnAddFilesBegin;
        public event EventHandler<EventArgs> OnAddFilesEnd;

        /// <summary>
        /// These setters are write-only and forward the value without checking it.
        /// </summary>
        public string AppendFromDir { set { _zip.AppendFromDir = value; } }

        public int NumEntries { get { return _zip.NumEntries; } }

        public bool EnableEvents { set { _zip.EnableEvents = value; } }

        public string TempDir { set { _zip.TempDir = value; } }

        public void NewZip(string zipFileName)
        {
            Check(_zip.NewZip(zipFileName));
        }

        public void OpenZip(string zipFilename)
        {
            Check(_zip.OpenZip(zipFilename));
        }

        public void AppendOneFileOrDir(string fileOrDirName)
        {
            Check(_zip.AppendOneFileOrDir(fileOrDirName));
        }

        public void AppendOneFileOrDir(string fileOrDirName, bool saveExtraPath)
        {
            Check(_zip.AppendOneFileOrDir(fileOrDirName, saveExtraPath));
        }

        public void WriteZipAndClose()
        {
            Check(_zip.WriteZipAndClose());
        }

        public void CloseZip()
        {
            // CloseZip and SetCompressionLevel return no status, so they never throw
            // ChilkatZipException.
            _zip.CloseZip();
        }

        public void SetCompressionLevel(int compressionLevel)
        {
            _zip.SetCompressionLevel(compressionLevel);
        }

        public void AppendFiles(string pattern, bool recursive)
        {
            Check(_zip.AppendFiles(pattern, recursive));
        }

        public ZipEntry GetEntryByIndex(int index)
        {
            var entry = _zip.GetEntryByIndex(index);
            // A null entry is the failure signal, so Check reads the error for this call.
            Check(entry != null);
            return entry;
        }

        public int Unzip(string outputDir)
        {
            // A negative count means failure. Zero is a success with nothing extracted. The test
            // gets 2 for a folder holding two files.
            var count = _zip.Unzip(outputDir);
            Check(count >= 0);
            return count;
        }

        public void WriteZip()
        {
            Check(_zip.WriteZip());
        }

        public void Dispose()
        {
            _zip.Dispose();
        }

        /// <summary>
        /// This must run straight after the call it checks, because LastErrorXml describes the most
        /// recent call on _zip.
        /// </summary>
        private void Check(bool success)
        {
            if (!success)
            {
                throw new ChilkatZipException(Helper.ParseChilkatXmlError(_zip.LastErrorXml));
            }
        }

        /// <summary>
        /// The handler is passed by value, so a subscriber removed while the event is being raised
        /// still receives this raise.
        /// </summary>
        private void Raise<T>(EventHandler<T> handler, T args)
        {
            if (handler != null)
            {
                handler(this, args);
            }
        }
    }
}
