using System;
using System.Globalization;

namespace Devart.DbForge.Compare
{
    /// <summary>Shows a cached value in the comparison grid.</summary>
    public class ValueFormatter
    {
        public virtual string Format(object value)
        {
            if (value == null || value is DBNull)
                return "NULL";
            if (value is byte[] bytes)
                return "0x" + BitConverter.ToString(bytes).Replace("-", string.Empty);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
