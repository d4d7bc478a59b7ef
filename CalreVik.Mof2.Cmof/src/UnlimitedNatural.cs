/*
 * Represents a non-negative count that may also be unbounded ("*"), as used for multiplicity upper
 * bounds. A bool flag marks whether a uint value is present, so the unset default struct is
 * Infinity. Parsing, string output, conversions and comparison operators all branch on that flag
 * and order Infinity above every finite value.
 */
using System;

namespace CalreVik.Mof2.Cmof
{
    public struct UnlimitedNatural
    {
        #region Fields

        /// <summary>
        /// Equal to default(UnlimitedNatural): _defined is false and _value is 0.
        /// </summary>
        public static readonly UnlimitedNatural Infinity = new UnlimitedNatural();

        /// <summary>
        /// Only the private constructor sets this, so every finite value has it true and Infinity
        /// always keeps _value at 0.
        /// </summary>
        private bool _defined;
        private uint _value;

        #endregion

        #region Constructors

        private UnlimitedNatural(uint value)
        {
            _value = value;
            _defined = true;
        }

        #endregion

        #region Properties

        public bool IsInfinity
        {
            get { return !_defined; }
        }

        /// <summary>
        /// Throws for Infinity instead of returning the meaningless stored 0.
        /// </summary>
        public uint Value
        {
            get
            {
                if (!_defined)
                    throw new InvalidOperationException("Cannot perform this operation on the Infinity value.");

                return _value;
            }
        }

        #endregion

        #region Overridden methods

        public override bool Equals(object o)
        {
            if (!(o is UnlimitedNatural))
                return false;

            UnlimitedNatural x = (UnlimitedNatural) o;
            // Comparing _value as well is consistent because Infinity always stores 0 there.
            return x._defined == _defined && x._value == _value;
        }

        public override int GetHashCode()
        {
            // -1 cannot collide in practice with finite values only by chance, since
            // uint.GetHashCode of 4294967295 is also -1.
            return !_defined ? -1 : _value.GetHashCode();
        }

        /// <summary>
        /// "*" maps to Infinity; anything else goes to uint.Parse, so "-1" or "abc" throws rather
        /// than giving Infinity.
        /// </summary>
        public static UnlimitedNatural Parse(string s)
        {
            if (s == "*")
                return Infinity;

            return new UnlimitedNatural(uint.Parse(s));
        }

        public override string ToString()
        {
            return _defined ? _value.ToString() : "*";
        }

        #endregion

        #region Casting to and from

        /// <summary>
        /// Every uint becomes a finite value, so 0u gives a defined zero, which is not equal to the
        /// default Infinity.
        /// </summary>
        public static implicit operator UnlimitedNatural(uint x)
        {
            return new UnlimitedNatural(x);
        }

        public static explicit operator uint(UnlimitedNatural x)
        {
            if (!x._defined)
                throw new InvalidOperationException("Cannot perform this operation on the Infinity value.");

            return x._value;
        }

        #endregion

        #region Operators for number representations

        public static bool operator ==(UnlimitedNatural x, UnlimitedNatural y)
        {
            return x._defined == y._defined && x._value == y._value;
        }

        public static bool operator !=(UnlimitedNatural x, UnlimitedNatural y)
        {
            return x._defined != y._defined || x._value != y._value;
        }

        /// <summary>
        /// Infinity &gt; 5 is true, Infinity &gt; Infinity is false, and 5 &gt; Infinity is false.
        /// </summary>
        public static bool operator >(UnlimitedNatural x, UnlimitedNatural y)
        {
            bool result = false;

            if (!x._defined)
            {
                if (y._defined) result = true;
            }
            else
            {
                if (y._defined) result = x._value > y._value;
            }

            return result;
        }

        /// <summary>
        /// Infinity &lt; x is always false; 5 &lt; Infinity is true because result starts true and
        /// the finite check is skipped.
        /// </summary>
        public static bool operator <(UnlimitedNatural x, UnlimitedNatural y)
        {
            bool result = true;

            if (!x._defined)
            {
                result = false;
            }
            else
            {
                if (y._defined) result = x._value < y._value;
            }

            return result;
        }

        /// <summary>
        /// Infinity &gt;= x is always true; 5 &gt;= Infinity stays false.
        /// </summary>
        public static bool operator >=(UnlimitedNatural x, UnlimitedNatural y)
        {
            bool result = false;

            if (!x._defined)
            {
                result = true;
            }
            else
            {
                if (y._defined) result = x._value >= y._value;
            }

            return result;
        }

        /// <summary>
        /// Infinity &lt;= 5 is false, Infinity &lt;= Infinity is true, and 5 &lt;= Infinity is
        /// true.
        /// </summary>
        public static bool operator <=(UnlimitedNatural x, UnlimitedNatural y)
        {
            bool result = true;

            if (!x._defined)
            {
                if (y._defined) result = false;
            }
            else
            {
                if (y._defined) result = x._value <= y._value;
            }

            return result;
        }

        #endregion
    }
}
