using System.Collections;
using System.Text;

namespace Devart.DbForge
{
    /// <summary>Writes a bit string as its digits ("0101").</summary>
    public static class BitArrayFormatProvider
    {
        public static string BitArrayToStr(BitArray bits)
        {
            var text = new StringBuilder(bits.Count);
            foreach (bool bit in bits)
                text.Append(bit ? '1' : '0');
            return text.ToString();
        }
    }
}
