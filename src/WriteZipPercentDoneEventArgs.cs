using System;

namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// Event data for the progress of writing a zip: the percent of the data written so far.
    /// </summary>
    public class WriteZipPercentDoneEventArgs : EventArgs
    {
        public WriteZipPercentDoneEventArgs(int percentDone)
        {
            PercentDone = percentDone;
        }

        public int PercentDone { get; private set; }
    }
}
