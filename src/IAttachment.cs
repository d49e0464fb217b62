/*
 * Exposes an attachment's path, name, extension and size, with copy, open, save and validity
 * members.
 */
namespace PELDEBEX.Library.Chilkat
{
    public interface IAttachment
    {
        string FullPath { get; }
        string FileName { get; }
        string Extension { get; }
        long Size { get; }
        void Copy();
        void Open();
        void Save(string filePath);
        bool IsValid { get; }
    }
}
