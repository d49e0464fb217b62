// Stand-in for the commercial component suite's Rar and RarEntry: RAR archives read through SharpCompress.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SharpCompress.Archives;
using SharpCompress.Archives.Rar;
using SharpCompress.Common;

namespace Chilkat
{
    public class Rar : Component, IDisposable
    {
        private RarArchive _archive;
        private List<RarArchiveEntry> _entries = new List<RarArchiveEntry>();

        /// <summary>A missing file, or one that is not a RAR archive, returns false.</summary>
        public bool Open(string path)
        {
            Dispose();
            if (!File.Exists(path))
            {
                return Fail("The file " + path + " does not exist.");
            }
            if (!RarArchive.IsRarFile(path))
            {
                return Fail("The file " + path + " is not a RAR archive.");
            }
            return Try(() =>
            {
                _archive = RarArchive.Open(path);
                _entries = _archive.Entries.ToList();
            });
        }

        public int NumEntries
        {
            get { return _entries.Count; }
        }

        public RarEntry GetEntryByIndex(int index)
        {
            return Try(() => new RarEntry(_entries[index]));
        }

        /// <summary>Extracts every entry, with its folders, below dir.</summary>
        public bool Unrar(string dir)
        {
            return Try(() => _archive.WriteToDirectory(dir, new ExtractionOptions { ExtractFullPath = true, Overwrite = true }));
        }

        public void Dispose()
        {
            _archive?.Dispose();
            _archive = null;
            _entries.Clear();
        }
    }

    public class RarEntry : IDisposable
    {
        internal RarEntry(IArchiveEntry entry)
        {
            Filename = entry.Key;
            IsDirectory = entry.IsDirectory;
        }

        /// <summary>The name as the archive gives it, with '/' between folders.</summary>
        public string Filename { get; }

        public bool IsDirectory { get; }

        public void Dispose()
        {
        }
    }
}
