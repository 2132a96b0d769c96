using System;
using System.Globalization;

namespace Devart.Common
{
  /// <summary>Converts connection string builder values, which may arrive as text, to typed values.</summary>
  internal static class ValueConverter
  {
    public static string ConvertToString(object value)
    {
      if (value == null || value == DBNull.Value)
        return "";
      return Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    public static bool ConvertToBoolean(object value)
    {
      if (value is bool)
        return (bool)value;
      string text = ConvertToString(value).Trim();
      if (Utils.CompareInvariant(text, "true") || Utils.CompareInvariant(text, "yes"))
        return true;
      if (Utils.CompareInvariant(text, "false") || Utils.CompareInvariant(text, "no"))
        return false;
      return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
    }

    public static int ConvertToInt32(object value)
    {
      if (value is int)
        return (int)value;
      if (value is string)
        return int.Parse(((string)value).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
      return Convert.ToInt32(value, CultureInfo.InvariantCulture);
    }
  }
}
