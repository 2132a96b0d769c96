using System;
using System.Numerics;

namespace Licensing
{
    internal partial class MachineLicenseProvider
    {
        internal partial class LicenseCallback
        {
            internal enum ComparisonResult
            {
                Less = -1,
                Equal = 0,
                Greater = 1
            }

            /// <summary>
            /// The arithmetic behind the operators of the big number (unsigned, little-endian 32-bit words), done over
            /// System.Numerics.BigInteger.
            /// </summary>
            internal static class BigNumberMath
            {
                private static BigInteger ToBig(LicenseCallback value)
                {
                    BigInteger result = BigInteger.Zero;
                    for (int i = (int)value.wordCount - 1; i >= 0; i--)
                        result = (result << 32) | value.words[i];
                    return result;
                }

                private static LicenseCallback FromBig(BigInteger value)
                {
                    if (value.Sign < 0)
                        throw new ArithmeticException();
                    byte[] little = value.ToByteArray();
                    Array.Reverse(little);
                    return new LicenseCallback(little.Length == 0 ? new byte[1] : little);
                }

                /// <summary>Compare.</summary>
                internal static ComparisonResult wmWlcaHbRg(LicenseCallback a, LicenseCallback b) => (ComparisonResult)ToBig(a).CompareTo(ToBig(b));

                /// <summary>Sum.</summary>
                internal static LicenseCallback Y9xlvBEwqh(LicenseCallback a, LicenseCallback b) => FromBig(ToBig(a) + ToBig(b));

                /// <summary>Difference of a greater and a smaller number.</summary>
                internal static LicenseCallback Ubplj0keOF(LicenseCallback a, LicenseCallback b) => FromBig(ToBig(a) - ToBig(b));

                /// <summary>Remainder by a word.</summary>
                internal static uint ng9looXuQZ(LicenseCallback a, uint divisor) => (uint)(ToBig(a) % divisor);

                /// <summary>Quotient by a word.</summary>
                internal static LicenseCallback GNdlA6lBa3(LicenseCallback a, uint divisor) => FromBig(ToBig(a) / divisor);

                /// <summary>Quotient and remainder.</summary>
                internal static LicenseCallback[] UUwlC1E7RY(LicenseCallback a, LicenseCallback b)
                {
                    BigInteger quotient = BigInteger.DivRem(ToBig(a), ToBig(b), out BigInteger remainder);
                    return new[] { FromBig(quotient), FromBig(remainder) };
                }

                /// <summary>Product by a word.</summary>
                internal static LicenseCallback qOglXZP1Xb(LicenseCallback a, uint factor) => FromBig(ToBig(a) * factor);

                internal static LicenseCallback uBOlP9IjZx(LicenseCallback a, int shift) => FromBig(shift >= 0 ? ToBig(a) << shift : ToBig(a) >> -shift);

                internal static LicenseCallback XPIlkZC1qE(LicenseCallback a, int shift) => FromBig(shift >= 0 ? ToBig(a) >> shift : ToBig(a) << -shift);

                /// <summary>Multiplies the word spans a and b into product (schoolbook).</summary>
                internal static void XlllzVZIlC(uint[] a, uint aStart, uint aCount, uint[] b, uint bStart, uint bCount, uint[] product, uint productStart)
                {
                    for (uint i = 0; i < aCount; i++)
                    {
                        ulong carry = 0;
                        for (uint j = 0; j < bCount; j++)
                        {
                            ulong sum = (ulong)a[aStart + i] * b[bStart + j] + product[productStart + i + j] + carry;
                            product[productStart + i + j] = (uint)sum;
                            carry = sum >> 32;
                        }
                        if (aCount + bCount > i + bCount)
                            product[productStart + i + bCount] = (uint)carry;
                    }
                }
            }
        }
    }
}
