/*
 * Carries the name, original size and compressed size of one zipped file as event data, with value
 * equality over those fields plus Abort. Both Equals overloads, the hash and every equality
 * operator use the same four properties, so instances that compare equal also hash equal. The
 * operators first settle identical references and nulls, then defer to Equals.
 */
using System;

namespace PELDEBEX.Library.Chilkat
{
    public class FileZippedEventArgs : EventArgs, IEquatable<FileZippedEventArgs>
    {
        /// <summary>
        /// Values are stored as given with no range or null checks; Abort keeps its default false
        /// because only its private setter can change it.
        /// </summary>
        public FileZippedEventArgs(string filename, long fileSize, long compressedSize)
        {
            Filename = filename;
            FileSize = fileSize;
            CompressedSize = compressedSize;
        }

        public bool Equals(FileZippedEventArgs other)
        {
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            return Filename == other.Filename
                && FileSize == other.FileSize
                && CompressedSize == other.CompressedSize
                && Abort == other.Abort;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this))
            {
                return true;
            }
            if (ReferenceEquals(obj, null))
            {
                return false;
            }
            // Requires an exact type match, so an instance of a derived type never equals a base
            // instance even when all four properties agree.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((FileZippedEventArgs) obj);
        }

        public override int GetHashCode()
        {
            // XORs the four property hashes; a null Filename contributes 0, so two instances with
            // null names and the same sizes and Abort value hash alike.
            return ((((Filename != null) ? Filename.GetHashCode() : 0) ^ FileSize.GetHashCode()) ^ CompressedSize.GetHashCode()) ^ Abort.GetHashCode();
        }

        /// <summary>
        /// Each != overload only negates the matching == overload, so null and reference handling
        /// lives in one place.
        /// </summary>
        public static bool operator !=(object obj1, FileZippedEventArgs obj2)
        {
            return !(obj1 == obj2);
        }

        public static bool operator !=(FileZippedEventArgs obj1, object obj2)
        {
            return !(obj1 == obj2);
        }

        public static bool operator !=(FileZippedEventArgs obj1, FileZippedEventArgs obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// These overloads let a comparison with either operand typed as object still use value
        /// equality; ReferenceEquals is used instead of == so the checks do not recurse into these
        /// operators.
        /// </summary>
        public static bool operator ==(object obj1, FileZippedEventArgs obj2)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }
            if (ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
            {
                return false;
            }
            // Goes through Equals(object), so obj1 must have exactly this runtime type to count as
            // equal.
            return obj2.Equals(obj1);
        }

        public static bool operator ==(FileZippedEventArgs obj1, object obj2)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }
            if (ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
            {
                return false;
            }
            return obj1.Equals(obj2);
        }

        public static bool operator ==(FileZippedEventArgs obj1, FileZippedEventArgs obj2)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }
            if (ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
            {
                return false;
            }
            return obj1.Equals(obj2);
        }

        // Properties
        public string Filename {
            get;
            private set;
        }

        public long FileSize {
            get;
            private set;
        }

        public long CompressedSize {
            get;
            private set;
        }

        public bool Abort {
            get;
            private set;
        }
    }
}
