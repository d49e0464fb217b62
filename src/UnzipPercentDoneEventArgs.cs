/*
 * Reports an unzip progress percentage to event handlers along with an Abort flag, and gives the
 * type value equality. Equals(object) and the == and != operator pairs settle identity, nulls and
 * exact runtime type before delegating to Equals(UnzipPercentDoneEventArgs), which compares
 * PercentDone and Abort. GetHashCode combines those same two values, so equal instances always
 * hash alike.
 */
using System;
using System.Xml.Serialization;

namespace PELDEBEX.Library.Chilkat {
    public class UnzipPercentDoneEventArgs : EventArgs, IEquatable<UnzipPercentDoneEventArgs> {
        /// <summary>
        /// PercentDone is stored as given with no range check, and Abort is left at false.
        /// </summary>
        public UnzipPercentDoneEventArgs(int percentDone) {
            PercentDone = percentDone;
        }

        #region Properties

        public int PercentDone { get; private set; }

        /// <summary>
        /// The setter is private, so code outside this class cannot set it; it still counts in
        /// equality and hashing.
        /// </summary>
        public bool Abort { get; private set; }

        #endregion Properties

        #region Interface implementations (and overrides)

        #region IEquatable
        public bool Equals(UnzipPercentDoneEventArgs other) {
            bool returnValue;

            if (object.ReferenceEquals(other, this)) {
                returnValue = true;
            }
            else if (other == null) {
                returnValue = false;
            }
            else {
                // Both values are compared, so two reports with the same percentage but different
                // Abort values are unequal.
                returnValue =
                   (this.PercentDone == other.PercentDone)
                   && (this.Abort == other.Abort);
            }

            return returnValue;
        }
        #endregion IEquatable
        #endregion Interface implementations (and overrides)

        public override bool Equals(
            object obj) {
            UnzipPercentDoneEventArgs otherStatus;
            bool returnValue;

            if (object.ReferenceEquals(obj, this)) {
                returnValue = true;
            }
            else if (obj == null) {
                returnValue = false;
            }
            else {
                // An exact runtime type match is required, so a derived-class instance never
                // equals a base one.
                if ((obj is UnzipPercentDoneEventArgs) &&
                    (obj.GetType() == this.GetType())) {
                    otherStatus = (UnzipPercentDoneEventArgs) obj;
                    returnValue = this.Equals(otherStatus);
                }
                else {
                    returnValue = false;
                }
            }

            return returnValue;
        }

        public override int GetHashCode() {
            int returnValue;

            // An int hashes to its own value and a bool to 0 or 1. PercentDone 50 with Abort false
            // gives 50 ^ 0 = 50, and with Abort true gives 50 ^ 1 = 51.
            returnValue =
                (this.PercentDone.GetHashCode() ^
                this.Abort.GetHashCode());

            return returnValue;
        }

        #region Operators
        public static bool operator ==(UnzipPercentDoneEventArgs obj1, UnzipPercentDoneEventArgs obj2) {
            bool returnValue;

            // Same instance or both null count as equal, and exactly one null counts as unequal
            // before Equals is reached.
            if (object.ReferenceEquals(obj1, obj2)) {
                returnValue = true;
            }
            else if ((object.ReferenceEquals(obj1, null))) {
                returnValue = false;
            }
            else {
                if (object.ReferenceEquals(obj2, null)) returnValue = false;
                else
                    returnValue = obj1.Equals(obj2);
            }

            return returnValue;
        }

        public static bool operator !=(UnzipPercentDoneEventArgs obj1, UnzipPercentDoneEventArgs obj2) {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Lets a comparison with an object-typed value use value equality; obj2 goes through
        /// Equals(object), so values of other types give false.
        /// </summary>
        public static bool operator ==(UnzipPercentDoneEventArgs obj1, object obj2) {
            bool returnValue;

            if (object.ReferenceEquals(obj1, obj2)) {
                returnValue = true;
            }
            else if ((object.ReferenceEquals(obj1, null))) {
                returnValue = false;
            }
            else {
                if (object.ReferenceEquals(obj2, null)) returnValue = false;
                else
                    returnValue = obj1.Equals(obj2);
            }

            return returnValue;
        }

        public static bool operator !=(UnzipPercentDoneEventArgs obj1, object obj2) {
            return !(obj1 == obj2);
        }

        public static bool operator ==(object obj1, UnzipPercentDoneEventArgs obj2) {
            bool returnValue;

            if (object.ReferenceEquals(obj1, obj2)) {
                returnValue = true;
            }
            else if ((object.ReferenceEquals(obj1, null))) {
                returnValue = false;
            }
            else {
                // obj2 supplies the Equals call because it is the operand known to be of this type
                // and non-null.
                if (object.ReferenceEquals(obj2, null)) returnValue = false;
                else
                    returnValue = obj2.Equals(obj1);
            }

            return returnValue;
        }

        public static bool operator !=(object obj1, UnzipPercentDoneEventArgs obj2) {
            return !(obj1 == obj2);
        }
        #endregion Operators
    }
}
