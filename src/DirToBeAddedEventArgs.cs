#region Using Directives

using System;

#endregion

// ReSharper disable once CheckNamespace
namespace PELDEBEX.Library.Chilkat
{
    /// <summary>
    /// Event argument(s) to check for directories to be added to archive.
    /// </summary>
    public class DirToBeAddedEventArgs : EventArgs, IEquatable<DirToBeAddedEventArgs>
    {
        #region Constructors

        /// <param name="dirName"> The name of the directory. </param>
        public DirToBeAddedEventArgs(string dirName)
        {
            DirName = dirName;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the name of the directory.
        /// </summary>
        /// <value> The name of the directory. </value>
        public string DirName { get; private set; }

        /// <summary>
        /// Gets a value indicating whether to exclude this directory(ies).
        /// </summary>
        public bool Exclude { get; private set; }

        #endregion

        #region Public Methods and Operators

        /// <param name="other"> The other instance. </param>
        /// <returns> True if both instances are equal. </returns>
        public bool Equals(DirToBeAddedEventArgs other)
        {
            // Equal only when the other is non-null and both DirName (ordinal string comparison,
            // null equal to null) and Exclude match.
            var result = false;
            if (!ReferenceEquals(other, null) && DirName == other.DirName && Exclude == other.Exclude)
            {
                result = true;
            }
            return result;
        }

        /// <param name="obj"> The other object. </param>
        /// <returns> True if both objects are equal. </returns>
        public override bool Equals(object obj)
        {
            // The exact type must match, so a derived instance never equals a base one even with
            // the same fields, keeping the comparison symmetric.
            if (ReferenceEquals(obj, null) || obj.GetType() != GetType())
            {
                return false;
            }
            var args = (DirToBeAddedEventArgs)obj;
            return Equals(args);
        }

        /// <returns> The hash code. </returns>
        public override int GetHashCode()
        {
            // Uses the same two fields as Equals, so equal instances hash alike; a null DirName
            // counts as 0, so a null name with Exclude false hashes to 0.
            return (DirName == null ? 0 : DirName.GetHashCode()) ^ Exclude.GetHashCode();
        }

        #region Operators

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="obj1"> The obj 1. </param>
        /// <param name="obj2"> The obj 2. </param>
        /// <returns> The result of the operator. </returns>
        public static bool operator ==(DirToBeAddedEventArgs obj1, DirToBeAddedEventArgs obj2)
        {
            var result = true;
            // Same reference, including both null, is equal; otherwise a single null side makes
            // the result false before Equals is called.
            if (!ReferenceEquals(obj1, obj2))
            {
                // Any null test on this type inside these operators must use ReferenceEquals,
                // because == would call this operator again and recurse.
                result = !ReferenceEquals(obj1, null) && !ReferenceEquals(obj2, null) && obj1.Equals(obj2);
            }
            return result;
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="obj1"> The obj 1. </param>
        /// <param name="obj2"> The obj 2. </param>
        /// <returns> The result of the operator. </returns>
        public static bool operator !=(DirToBeAddedEventArgs obj1, DirToBeAddedEventArgs obj2)
        {
            // The != operators just negate the matching ==, so both stay consistent when ==
            // changes.
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="obj1"> The obj 1. </param>
        /// <param name="obj2"> The obj 2. </param>
        /// <returns> The result of the operator. </returns>
        public static bool operator ==(DirToBeAddedEventArgs obj1, object obj2)
        {
            var result = true;
            // Overload for an object right-hand side; it goes through Equals(object), so an object
            // of any other type gives false.
            if (!ReferenceEquals(obj1, obj2))
            {
                result = !ReferenceEquals(obj1, null) && !ReferenceEquals(obj2, null) && obj1.Equals(obj2);
            }
            return result;
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="obj1"> The obj 1. </param>
        /// <param name="obj2"> The obj 2. </param>
        /// <returns> The result of the operator. </returns>
        public static bool operator !=(DirToBeAddedEventArgs obj1, object obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="obj1"> The obj 1. </param>
        /// <param name="obj2"> The obj 2. </param>
        /// <returns> The result of the operator. </returns>
        public static bool operator ==(object obj1, DirToBeAddedEventArgs obj2)
        {
            var result = true;
            if (!ReferenceEquals(obj1, obj2))
            {
                // Equality is always decided by the DirToBeAddedEventArgs side, so comparing
                // either way round gives the same answer.
                result = !ReferenceEquals(obj1, null) && !ReferenceEquals(obj2, null) && obj2.Equals(obj1);
            }
            return result;
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="obj1"> The obj 1. </param>
        /// <param name="obj2"> The obj 2. </param>
        /// <returns> The result of the operator. </returns>
        public static bool operator !=(object obj1, DirToBeAddedEventArgs obj2)
        {
            return !(obj1 == obj2);
        }

        #endregion

        #endregion
    }
}
