/*
 * Holds one byte and exposes it both whole and as separately addressable bits, with value equality
 * and wrapping arithmetic. The indexer edits the same field that Value, SetValue and the
 * constructors replace, so each sees the others' changes.
 */
namespace Omega
{
    public class TBitOperator
    {
        private byte fvalue;

        public bool this[int BitNo]
        {
            get
            {
                // Bit 0 is least significant: with value 5 (binary 101), this[0] and this[2] are
                // true and this[1] false; BitNo 8 through 31 reads false.
                return (this.fvalue & 1 << BitNo) != 0;
            }
            set
            {
                if(value)
                {
                    // For BitNo 8 or above, the byte cast drops the mask, so setting or clearing
                    // leaves the value unchanged.
                    this.fvalue |= (byte)(1 << BitNo);
                }
                else
                {
                    this.fvalue &= (byte)~(1 << BitNo);
                }
            }
        }

        public byte Value
        {
            get
            {
                return fvalue;
            }
            set
            {
                fvalue = value;
            }
        }

        public TBitOperator()
        {
            this.fvalue = 0;
        }

        public TBitOperator(byte value)
        {
            this.fvalue = value;
        }

        public TBitOperator Clone()
        {
            return new TBitOperator(this.fvalue);
        }

        public void SetValue(byte value)
        {
            this.fvalue = value;
        }

        public void SetValue(TBitOperator value)
        {
            this.fvalue = value.fvalue;
        }

        public static TBitOperator operator +(TBitOperator v, TBitOperator t)
        {
            // Results wrap modulo 256: 200 + 100 gives 44, and 3 - 5 gives 254.
            return new TBitOperator((byte)(v.fvalue + t.fvalue));
        }

        public static TBitOperator operator -(TBitOperator v, TBitOperator t)
        {
            return new TBitOperator((byte)(v.fvalue - t.fvalue));
        }

        public static bool operator ==(TBitOperator v, TBitOperator t)
        {
            return v.fvalue == t.fvalue;
        }

        public static bool operator !=(TBitOperator v, TBitOperator t)
        {
            return v.fvalue != t.fvalue;
        }

        public override bool Equals(object obj)
        {
            TBitOperator o = obj as TBitOperator;
            // ReferenceEquals avoids the overloaded ==, which reads fvalue from both operands.
            return !ReferenceEquals(o, null) && o.fvalue == this.fvalue;
        }

        public override int GetHashCode()
        {
            return this.fvalue.GetHashCode();
        }

        public override string ToString()
        {
            return fvalue.ToString();
        }
    }
}
