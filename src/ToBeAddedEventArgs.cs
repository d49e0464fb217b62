using System;

namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// Event data for one file about to be added to the archive's entries.
    /// </summary>
    public class ToBeAddedEventArgs : EventArgs
    {
        public ToBeAddedEventArgs(string filename, long fileSize)
        {
            Filename = filename;
            FileSize = fileSize;
        }

        public string Filename { get; private set; }

        public long FileSize { get; private set; }
    }
}
