// Stand-in for the host IDE framework (Devart.Shell.Common.BitSet): a set of bit flags of any width, compared by value.
using System;
using System.Linq;

namespace Devart.Shell.Common
{
    public class BitSet : IComparable, IEquatable<BitSet>
    {
        private readonly ulong[] bits;

        public BitSet(ulong[] bits)
        {
            this.bits = Trim(bits ?? new ulong[0]);
        }

        protected BitSet(BitSet other) : this(other?.bits)
        {
        }

        protected ulong[] Bits => bits;

        public bool IsEmpty => bits.Length == 0;

        public static explicit operator BitSet(ulong value) => new BitSet(new[] { value });

        public static BitSet operator |(BitSet a, BitSet b) => new BitSet(Combine(a?.bits, b?.bits, (x, y) => x | y));

        public static BitSet operator &(BitSet a, BitSet b) => new BitSet(Combine(a?.bits, b?.bits, (x, y) => x & y));

        public static bool operator ==(BitSet a, BitSet b) => ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));

        public static bool operator !=(BitSet a, BitSet b) => !(a == b);

        /// <summary>True when every bit of <paramref name="other"/> is set here (and other has one).</summary>
        public bool Contains(BitSet other)
        {
            if (ReferenceEquals(other, null) || other.IsEmpty)
                return false;
            for (int i = 0; i < other.bits.Length; i++)
            {
                ulong mine = i < bits.Length ? bits[i] : 0;
                if ((mine & other.bits[i]) != other.bits[i])
                    return false;
            }
            return true;
        }

        /// <summary>True when the two sets share a bit.</summary>
        public bool Intersects(BitSet other)
        {
            if (ReferenceEquals(other, null))
                return false;
            for (int i = 0; i < Math.Min(bits.Length, other.bits.Length); i++)
                if ((bits[i] & other.bits[i]) != 0)
                    return true;
            return false;
        }

        public bool Equals(BitSet other) => !ReferenceEquals(other, null) && bits.SequenceEqual(other.bits);

        public override bool Equals(object obj) => Equals(obj as BitSet);

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (ulong b in bits)
                hash = hash * 31 + b.GetHashCode();
            return hash;
        }

        public int CompareTo(object obj)
        {
            var other = obj as BitSet;
            if (ReferenceEquals(other, null))
                return 1;
            if (bits.Length != other.bits.Length)
                return bits.Length.CompareTo(other.bits.Length);
            for (int i = bits.Length - 1; i >= 0; i--)
                if (bits[i] != other.bits[i])
                    return bits[i].CompareTo(other.bits[i]);
            return 0;
        }

        public override string ToString() => string.Join(":", bits.Reverse().Select(b => b.ToString("X")));

        private static ulong[] Combine(ulong[] a, ulong[] b, Func<ulong, ulong, ulong> op)
        {
            a = a ?? new ulong[0];
            b = b ?? new ulong[0];
            var result = new ulong[Math.Max(a.Length, b.Length)];
            for (int i = 0; i < result.Length; i++)
                result[i] = op(i < a.Length ? a[i] : 0, i < b.Length ? b[i] : 0);
            return result;
        }

        private static ulong[] Trim(ulong[] value)
        {
            int length = value.Length;
            while (length > 0 && value[length - 1] == 0)
                length--;
            return value.Take(length).ToArray();
        }
    }
}
