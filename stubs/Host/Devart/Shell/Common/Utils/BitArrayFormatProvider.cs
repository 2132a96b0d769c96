// Stand-in for the host IDE framework (Devart.Shell.Common.Utils.BitArrayFormatProvider): formats a BitArray as its 0/1 digits.
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace Devart.Shell.Common.Utils
{
    public class BitArrayFormatProvider : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType) => formatType == typeof(ICustomFormatter) ? this : null;

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg is BitArray bits)
                return BitArrayToStr(bits);
            return arg is IFormattable formattable ? formattable.ToString(format, CultureInfo.InvariantCulture) : Convert.ToString(arg, CultureInfo.InvariantCulture);
        }

        /// <summary>The bits, first bit first, as '0' and '1'.</summary>
        public static string BitArrayToStr(BitArray bits)
        {
            var text = new StringBuilder(bits.Length);
            foreach (bool bit in bits)
                text.Append(bit ? '1' : '0');
            return text.ToString();
        }
    }
}
