/*
 * Carries the details of one unzipped entry as read-only event data and gives it value equality:
 * two instances are equal when their filename, sizes, directory flag and Abort flag all match. The
 * typed Equals does the field comparison, and the object override adds null and exact-type checks
 * before handing off to it. Each == overload routes through one of these, and each != negates its
 * matching ==.
 */
using System;

namespace PELDEBEX.Library.Chilkat
{
    public class FileUnzippedEventArgs : EventArgs, IEquatable<FileUnzippedEventArgs>
    {
        public FileUnzippedEventArgs(string filename, long fileSize, long compressedSize, bool isDirectory)
        {
            Filename = filename;
            FileSize = fileSize;
            CompressedSize = compressedSize;
            IsDirectory = isDirectory;
        }

        public string Filename { get; private set; }

        public long FileSize { get; private set; }

        public long CompressedSize { get; private set; }

        public bool IsDirectory { get; private set; }

        public bool Abort { get; private set; }
        
        #region IEquatable<FileUnzippedEventArgs> Members

        /// <summary>
        /// The reference check lets an instance compare equal to itself at once, and a null
        /// argument gives false. Filename uses string ==, so two null names count as equal.
        /// </summary>
        public bool Equals(FileUnzippedEventArgs other)
        {
            if (ReferenceEquals(other, this))
                return true;
            if (other == null)
                return false;

            return this.Filename == other.Filename
                   && this.FileSize == other.FileSize
                   && this.CompressedSize == other.CompressedSize
                   && this.IsDirectory == other.IsDirectory
                   && this.Abort == other.Abort;
        }

        #endregion

        #region Object overrides

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            if (null == obj)
                return false;
            // The runtime types must match exactly, so a derived instance passed as object is
            // never equal here.
            if (!(obj.GetType().Equals(this.GetType())))
                return false;
            return Equals((FileUnzippedEventArgs)obj);
        }

        /// <summary>
        /// XOR of the same five fields that Equals compares keeps equal instances on equal hashes;
        /// a null Filename adds 0.
        /// </summary>
        public override int GetHashCode()
        {
            return
                  (null == Filename ? 0 : Filename.GetHashCode())
                ^ FileSize.GetHashCode()
                ^ CompressedSize.GetHashCode()
                ^ IsDirectory.GetHashCode()
                ^ Abort.GetHashCode();
        }

        #endregion

        #region operator ==, !=

        public static bool operator ==(FileUnzippedEventArgs obj1, FileUnzippedEventArgs obj2)
        {
            // Two nulls are equal, and a null left side against a non-null right is not. Once obj1
            // is known non-null, a null obj2 gives false before Equals runs.
            if (ReferenceEquals(obj1, null))
            {
                return ReferenceEquals(obj2, null);
            }

            return (!(ReferenceEquals(obj1, null)) && !(ReferenceEquals(obj2, null)))
                          && obj1.Equals(obj2);
        }

        public static bool operator !=(FileUnzippedEventArgs obj1, FileUnzippedEventArgs obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// obj2 is typed object here, so the call resolves to the Equals(object) override and its
        /// exact-type test applies.
        /// </summary>
        public static bool operator ==(FileUnzippedEventArgs obj1, object obj2)
        {
            if (ReferenceEquals(obj1, null))
            {
                return ReferenceEquals(obj2, null);
            }

            return (!(ReferenceEquals(obj1, null)) && !(ReferenceEquals(obj2, null)))
                          && obj1.Equals(obj2);
        }

        public static bool operator !=(FileUnzippedEventArgs obj1, object obj2)
        {
            return !(obj1 == obj2);
        }

        public static bool operator ==(object obj1, FileUnzippedEventArgs obj2)
        {
            if (ReferenceEquals(obj1, null))
            {
                return ReferenceEquals(obj2, null);
            }

            // Equals is called on obj2 because it is the operand whose type is known.
            return (!(ReferenceEquals(obj1, null)) && !(ReferenceEquals(obj2, null)))
                          && obj2.Equals(obj1);
        }

        public static bool operator !=(object obj1, FileUnzippedEventArgs obj2)
        {
            return !(obj1 == obj2);
        }

        #endregion
    }
}
