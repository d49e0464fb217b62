/*
 * Carries one file's name and size to event handlers, together with an Exclude flag, and gives the
 * type value equality. Every equality path ends in Equals(ToBeZippedEventArgs), which compares all
 * three properties. The Equals(object) override and the three pairs of == and != operators only
 * settle reference identity, nulls and runtime type before handing off to it. A change to which
 * fields count for equality therefore belongs in that one method and in GetHashCode, which must
 * stay in step with it.
 */
using System;

namespace PELDEBEX.Library.Chilkat
{
    public class ToBeZippedEventArgs : EventArgs, IEquatable<ToBeZippedEventArgs>
    {
        public ToBeZippedEventArgs(string filename, long fileSize)
        {
            Filename = filename;
            FileSize = fileSize;
        }

        public string Filename { get; private set; }

        public long FileSize { get; private set; }

        /// <summary>
        /// Starts as false because the constructor does not set it, and its setter is private, so
        /// only code inside this class can change it. It still takes part in equality and hashing.
        /// </summary>
        public bool Exclude { get; private set; }

        public bool Equals(ToBeZippedEventArgs other)
        {
            bool returnValue;

            // Identity check first: an instance equals itself without any property being read.
            if (object.ReferenceEquals(other, this))
            {
                returnValue = true;
            }
            else if (other == null)
            {
                returnValue = false;
            }
            else
            {
                // Filename uses string value comparison, so equal text in different string objects
                // matches, and two null names also match.
                returnValue = (( this.Filename == other.Filename)
                    && ( this.FileSize == other.FileSize)
                    && ( this.Exclude == other.Exclude));
            }

            return returnValue;
        }

        public override bool Equals(object obj)
        {
            ToBeZippedEventArgs other;
            bool returnValue;

            if (object.ReferenceEquals(obj, this))
            {
                returnValue = true;
            }
            else if (obj == null)
            {
                returnValue = false;
            }
            else
            {
                // Requires the exact runtime type, so an instance of a derived class never equals
                // a base instance, which keeps the comparison symmetric.
                if ((obj is ToBeZippedEventArgs)
                    && (obj.GetType() == this.GetType()))
                {
                    other = (ToBeZippedEventArgs)obj;
                    returnValue = this.Equals(other);
                }
                else
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }

        public override int GetHashCode()
        {
            // Combines the same three properties that Equals compares, so equal instances hash
            // alike, and a null name contributes 0. With FileSize 0 and Exclude false both other
            // terms hash to 0, so the result is just the name's hash.
            return
                ((this.Filename == null) ? 0 : this.Filename.GetHashCode())
                ^ this.FileSize.GetHashCode()
                ^ this.Exclude.GetHashCode();
        }

        /// <summary>
        /// Same instance or both null count as equal and a single null as unequal, so Equals is
        /// only called on a non-null left operand.
        /// </summary>
        public static bool operator ==(ToBeZippedEventArgs obj1, ToBeZippedEventArgs obj2)
        {
            bool returnValue;

            if (object.ReferenceEquals(obj1, obj2))
            {
                returnValue = true;
            }
            else if ((object.ReferenceEquals(obj1, null)))
            {
                returnValue = false;
            }
            else
            {
                if (object.ReferenceEquals(obj2, null))
                    returnValue = false;
                else
                    returnValue = obj1.Equals(obj2);
            }

            return returnValue;
        }

        public static bool operator !=(ToBeZippedEventArgs obj1, ToBeZippedEventArgs obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Lets a comparison against an object-typed value use value equality; the right side goes
        /// through Equals(object), so a value of any other type yields false.
        /// </summary>
        public static bool operator ==(ToBeZippedEventArgs obj1, object obj2)
        {
            bool returnValue;

            if (object.ReferenceEquals(obj1, obj2))
            {
                returnValue = true;
            }
            else if ((object.ReferenceEquals(obj1, null)))
            {
                returnValue = false;
            }
            else
            {
                if (object.ReferenceEquals(obj2, null))
                    returnValue = false;
                else
                    returnValue = obj1.Equals(obj2);
            }

            return returnValue;
        }

        public static bool operator !=(ToBeZippedEventArgs obj1, object obj2)
        {
            return !(obj1 == obj2);
        }

        public static bool operator ==(object obj1, ToBeZippedEventArgs obj2)
        {
            bool returnValue;

            if (object.ReferenceEquals(obj1, obj2))
            {
                returnValue = true;
            }
            else if ((object.ReferenceEquals(obj1, null)))
            {
                returnValue = false;
            }
            else
            {
                // Equals is called on obj2 because obj1 may be of any type, and obj2 is known to
                // be non-null here.
                if (object.ReferenceEquals(obj2, null))
                    returnValue = false;
                else
                    returnValue = obj2.Equals(obj1);
            }

            return returnValue;
        }

        public static bool operator !=(object obj1, ToBeZippedEventArgs obj2)
        {
            return !(obj1 == obj2);
        }
       
    }
}
