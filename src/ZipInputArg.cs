namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// One input of IZipLib.CompressFilesOrDirectories: a file or folder, and whether its path as
    /// given is kept in the entry name (otherwise only its own name is).
    /// </summary>
    public class ZipInputArg
    {
        public string FileOrDirName { get; set; }

        public bool SaveExtraPath { get; set; }
    }
}
