/*
 * Converts connection-string values to bool, int or string. Each method rejects null through
 * Utils.CheckArgumentNull. Non-string values go through IConvertible, and any failure, including a
 * value that does not implement IConvertible, is rethrown as InvalidOperationException wrapping
 * the original exception.
 */
using System;

namespace Devart.Common
{
  internal sealed class DbConnectionStringUtil
  {
    /// <summary>
    /// The private constructor blocks instances; all members are static.
    /// </summary>
    private DbConnectionStringUtil() 
    {
    }

    internal static bool ConvertToBoolean(object value)
    {
      Utils.CheckArgumentNull(value, "value");

      bool result;
      string s = value as string;
      if (null != s)
      {
        // The exact value is checked first, then a trimmed copy, so " yes " yields true. If
        // neither check matches, bool.Parse on the original string decides, and its
        // FormatException is not wrapped.
        if (Utils.CompareInvariant(s, "true") || Utils.CompareInvariant(s, "yes"))
        {
          return true;
        }
        if (Utils.CompareInvariant(s, "false") || Utils.CompareInvariant(s, "no"))
        {
          return false;
        }

        string value2 = s.Trim();
        if (Utils.CompareInvariant(value2, "true") || Utils.CompareInvariant(value2, "yes"))
        {
          return true;
        }
        if (Utils.CompareInvariant(value2, "false") || Utils.CompareInvariant(value2, "no"))
        {
          return false;
        }
        return bool.Parse(s);
      }
      try
      {
        result = ((IConvertible)value).ToBoolean(null);
      }
      catch (Exception ex)
      {
        throw new InvalidOperationException(Res.GetString("ConvertFailed", value.GetType(), typeof(bool)), ex);
      }
      return result;
    }

    internal static int ConvertToInt32(object value)
    {
      Utils.CheckArgumentNull(value, "value");

      int result;
      try
      {
        result = ((IConvertible)value).ToInt32(null);
      }
      catch (Exception ex)
      {
        throw new InvalidOperationException(Res.GetString("ConvertFailed", value.GetType(), typeof(int)), ex);
      }
      return result;
    }

    internal static string ConvertToString(object value)
    {
      Utils.CheckArgumentNull(value, "value");

      string result;
      try
      {
        result = ((IConvertible)value).ToString(null);
      }
      catch (Exception ex)
      {
        throw new InvalidOperationException(Res.GetString("ConvertFailed", value.GetType(), typeof(string)), ex);
      }
      return result;
    }
  }
}
