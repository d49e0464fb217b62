// Stand-in for the commercial component suite's Zip and ZipEntry: zip archives built, written and
// extracted through System.IO.Compression.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace Chilkat
{
    /// <summary>
    /// Holds the entries of one archive: those read by OpenZip and those appended since NewZip or
    /// OpenZip, an appended one replacing an entry of the same name. WriteZip writes them all. Failures return false (Unzip: -1) with the reason in
    /// LastErrorXml. While EnableEvents is true the events are raised as the work goes on.
    /// </summary>
    public class Zip : LicensedComponent, IDisposable
    {
        /// <summary>An entry: its name, and its data in a file on disk or in the opened archive.</summary>
        private sealed record Item(string Name, string SourceFile, ZipArchiveEntry Entry);

        private readonly List<Item> _items = new List<Item>();
        private ZipArchive _opened;
        private string _fileName;
        private CompressionLevel _level = CompressionLevel.Optimal;

        /// <summary>The folder that relative names are resolved against; the current one when empty.</summary>
        public string AppendFromDir { get; set; } = "";

        /// <summary>Where the archive is written before it takes the target's place.</summary>
        public string TempDir { get; set; } = Path.GetTempPath();

        public bool EnableEvents { get; set; }

        public int NumEntries
        {
            get { return _items.Count; }
        }

        public event EventHandler AddFilesBegin;
        public event EventHandler AddFilesEnd;
        public event EventHandler<ZipEventArgs> DirToBeAdded;
        public event EventHandler<ZipEventArgs> ToBeAdded;
        public event EventHandler WriteZipBegin;
        public event EventHandler WriteZipEnd;
        public event EventHandler<ZipEventArgs> ToBeZipped;
        public event EventHandler<ZipEventArgs> FileZipped;
        public event EventHandler<ZipEventArgs> WriteZipPercentDone;
        public event EventHandler<ZipEventArgs> FileUnzipped;
        public event EventHandler<ZipEventArgs> UnzipPercentDone;
        public event EventHandler UnzipEnd;

        /// <summary>Starts an empty archive, written to path by WriteZip.</summary>
        public bool NewZip(string path)
        {
            CloseZip();
            _fileName = path;
            return true;
        }

        public bool OpenZip(string path)
        {
            CloseZip();
            try
            {
                Load(path);
                return true;
            }
            catch (Exception e)
            {
                return Fail("Cannot open " + path + " as a zip archive: " + e.Message);
            }
        }

        /// <summary>Adds the files below AppendFromDir that match pattern, named by their paths relative to it.</summary>
        public bool AppendFiles(string pattern, bool recursive)
        {
            return Try(() =>
            {
                Raise(AddFilesBegin);
                AddTree(Path.GetFullPath(AppendFromDir), pattern, recursive, "");
                Raise(AddFilesEnd);
            });
        }

        /// <summary>
        /// Adds one file, or a folder with all below it, named by its path as given when
        /// saveExtraPath is true and by its own name otherwise.
        /// </summary>
        public bool AppendOneFileOrDir(string fileOrDirName, bool saveExtraPath = false)
        {
            return Try(() =>
            {
                var path = Path.Combine(Path.GetFullPath(AppendFromDir), fileOrDirName);
                var name = (saveExtraPath ? fileOrDirName : Path.GetFileName(Path.TrimEndingDirectorySeparator(path)))
                    .Replace('\\', '/').Trim('/');
                Raise(AddFilesBegin);
                if (Directory.Exists(path))
                {
                    Raise(DirToBeAdded, new ZipEventArgs(path));
                    AddTree(path, "*", true, name + "/");
                }
                else if (File.Exists(path))
                {
                    AddFile(path, name);
                }
                else
                {
                    throw new FileNotFoundException("There is no file or folder " + path + ".");
                }
                Raise(AddFilesEnd);
            });
        }

        /// <summary>0 stores, 1 to 5 compress fast, 6 to 8 well, 9 best.</summary>
        public void SetCompressionLevel(int level)
        {
            _level = level <= 0 ? CompressionLevel.NoCompression
                : level < 6 ? CompressionLevel.Fastest
                : level < 9 ? CompressionLevel.Optimal : CompressionLevel.SmallestSize;
        }

        /// <summary>Writes every entry to the archive's file; the archive stays open, read from that file.</summary>
        public bool WriteZip()
        {
            var temp = Path.Combine(TempDir, Path.GetRandomFileName());
            var written = Try(() =>
            {
                Raise(WriteZipBegin);
                Directory.CreateDirectory(TempDir);
                using (var stream = File.Create(temp))
                using (var archive = new ZipArchive(stream, ZipArchiveMode.Create))
                {
                    long total = _items.Sum(SizeOf), done = 0;
                    foreach (var item in _items)
                    {
                        var size = SizeOf(item);
                        Raise(ToBeZipped, new ZipEventArgs(item.Name, size));
                        var start = stream.Position;
                        using (var target = archive.CreateEntry(item.Name, _level).Open())
                        using (var source = item.SourceFile != null ? File.OpenRead(item.SourceFile) : item.Entry.Open())
                        {
                            source.CopyTo(target);
                        }
                        // The entry's local header, 30 bytes and its name, stands before its data.
                        var compressed = stream.Position - start - 30 - Encoding.UTF8.GetByteCount(item.Name);
                        Raise(FileZipped, new ZipEventArgs(item.Name, size, compressed));
                        done += size;
                        Raise(WriteZipPercentDone, new ZipEventArgs(Percent(done, total)));
                    }
                }
                _opened?.Dispose();
                File.Move(temp, _fileName, true);
                Load(_fileName);
                Raise(WriteZipEnd);
            });
            if (File.Exists(temp))
            {
                File.Delete(temp);
            }
            return written;
        }

        public bool WriteZipAndClose()
        {
            var written = WriteZip();
            CloseZip();
            return written;
        }

        public void CloseZip()
        {
            _opened?.Dispose();
            _opened = null;
            _items.Clear();
            _fileName = null;
        }

        public ZipEntry GetEntryByIndex(int index)
        {
            return Try(() => new ZipEntry(_items[index].Name));
        }

        /// <summary>Extracts the opened archive below dir; returns the count of files, -1 on failure.</summary>
        public int Unzip(string dir)
        {
            var files = 0;
            var unzipped = Try(() =>
            {
                var entries = (_opened ?? throw new InvalidOperationException("No zip archive is open.")).Entries;
                for (var i = 0; i < entries.Count; i++)
                {
                    var entry = entries[i];
                    var target = Path.Combine(dir, entry.FullName);
                    var isDirectory = entry.FullName.EndsWith("/");
                    Directory.CreateDirectory(isDirectory ? target : Path.GetDirectoryName(Path.GetFullPath(target)));
                    if (!isDirectory)
                    {
                        entry.ExtractToFile(target, true);
                        files++;
                    }
                    Raise(FileUnzipped, new ZipEventArgs(entry.FullName, entry.Length, entry.CompressedLength, isDirectory));
                    Raise(UnzipPercentDone, new ZipEventArgs(Percent(i + 1, entries.Count)));
                }
                Raise(UnzipEnd);
            });
            return unzipped ? files : -1;
        }

        public void Dispose()
        {
            CloseZip();
        }

        private void Load(string path)
        {
            _opened = ZipFile.OpenRead(path);
            _fileName = path;
            _items.Clear();
            _items.AddRange(_opened.Entries.Select(entry => new Item(entry.FullName, null, entry)));
        }

        private void AddTree(string dir, string pattern, bool recursive, string prefix)
        {
            foreach (var file in Directory.GetFiles(dir, pattern))
            {
                AddFile(file, prefix + Path.GetFileName(file));
            }
            if (recursive)
            {
                foreach (var subDir in Directory.GetDirectories(dir))
                {
                    Raise(DirToBeAdded, new ZipEventArgs(subDir));
                    AddTree(subDir, pattern, true, prefix + Path.GetFileName(subDir) + "/");
                }
            }
        }

        private void AddFile(string path, string name)
        {
            Raise(ToBeAdded, new ZipEventArgs(path, new FileInfo(path).Length));
            _items.RemoveAll(item => item.Name == name);
            _items.Add(new Item(name, path, null));
        }

        private static long SizeOf(Item item)
        {
            return item.SourceFile != null ? new FileInfo(item.SourceFile).Length : item.Entry.Length;
        }

        private static int Percent(long done, long total)
        {
            return total == 0 ? 100 : (int)(done * 100 / total);
        }

        private void Raise(EventHandler handler)
        {
            if (EnableEvents)
            {
                handler?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Raise(EventHandler<ZipEventArgs> handler, ZipEventArgs args)
        {
            if (EnableEvents)
            {
                handler?.Invoke(this, args);
            }
        }
    }

    public class ZipEntry
    {
        internal ZipEntry(string fileName)
        {
            FileName = fileName;
        }

        /// <summary>The entry's name in the archive.</summary>
        public string FileName { get; }
    }

    /// <summary>The values of a Zip event; each event fills those that its name speaks of.</summary>
    public class ZipEventArgs : EventArgs
    {
        public ZipEventArgs(string fileName, long fileSize = 0, long compressedSize = 0, bool isDirectory = false)
        {
            FileName = fileName;
            FileSize = fileSize;
            CompressedSize = compressedSize;
            IsDirectory = isDirectory;
        }

        public ZipEventArgs(int percentDone)
        {
            PercentDone = percentDone;
        }

        public string FileName { get; }
        public long FileSize { get; }
        public long CompressedSize { get; }
        public bool IsDirectory { get; }
        public int PercentDone { get; }
    }
}
