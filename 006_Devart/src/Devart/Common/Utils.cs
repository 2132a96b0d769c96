using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Threading;

namespace Devart.Common
{
  /// <summary>Small helpers the provider's classes share.</summary>
  internal static class Utils
  {
    /// <summary>True when running under Mono.</summary>
    public static readonly bool MonoDetected = Type.GetType("Mono.Runtime") != null;

    public static bool IsEmpty(string value)
    {
      return value == null || value.Length == 0;
    }

    public static void CheckArgumentNull(object value, string name)
    {
      if (value == null)
        throw new ArgumentNullException(name);
    }

    public static void CheckConnectionOpen(System.Data.IDbConnection connection)
    {
      if (connection == null || connection.State != System.Data.ConnectionState.Open)
        throw new InvalidOperationException(CryptoTransforms.ErrorMessages.GetString("ConnectionMustBeOpen"));
    }

    public static bool Compare(string a, string b, bool ignoreCase)
    {
      return string.Compare(a, b, ignoreCase, CultureInfo.InvariantCulture) == 0;
    }

    public static bool CompareInvariant(string a, string b)
    {
      return string.Compare(a, b, StringComparison.OrdinalIgnoreCase) == 0;
    }

    /// <summary>A hashtable whose string keys compare without regard to case when asked.</summary>
    public static Hashtable CreateHashtable(bool caseInsensitive)
    {
      return caseInsensitive ? new Hashtable(StringComparer.OrdinalIgnoreCase) : new Hashtable();
    }

    public static string ToLowerInvariant(string value)
    {
      return value == null ? null : value.ToLowerInvariant();
    }

    public static bool TryGetValue(Hashtable table, string key, out object value)
    {
      value = key == null ? null : table[key];
      return value != null;
    }

    public static bool TryParse(string text, out int value)
    {
      return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
    }

    /// <summary>Reads the digits at offset (moving it past them); 0 when there are none.</summary>
    public static int TryParseInt(string text, ref int offset)
    {
      int value = 0;
      if (text == null)
        return 0;
      while (offset < text.Length && char.IsDigit(text[offset]))
      {
        value = value * 10 + (text[offset] - '0');
        offset++;
      }
      return value;
    }

    public static bool IsNumber(string text)
    {
      if (IsEmpty(text))
        return false;
      foreach (char c in text)
        if (!char.IsDigit(c))
          return false;
      return true;
    }

    public static bool IsBasicLetter(char c)
    {
      return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
    }

    public static bool IsIpAddress(string host)
    {
      IPAddress address;
      return IPAddress.TryParse(host, out address);
    }

    /// <summary>Splits a comma-separated list, keeping separators inside quote symbols.</summary>
    public static string[] SplitItems(string text, char[] quoteSymbols)
    {
      List<string> items = new List<string>();
      System.Text.StringBuilder current = new System.Text.StringBuilder();
      char quote = '\0';
      foreach (char c in text)
      {
        if (quote != '\0')
        {
          if (c == quote)
            quote = '\0';
        }
        else if (quoteSymbols != null && Array.IndexOf(quoteSymbols, c) >= 0)
          quote = c;
        else if (c == ',')
        {
          items.Add(current.ToString().Trim());
          current.Length = 0;
          continue;
        }
        current.Append(c);
      }
      items.Add(current.ToString().Trim());
      return items.ToArray();
    }

    public static bool WaitOne(WaitHandle handle, TimeSpan timeout, bool exitContext)
    {
      return handle.WaitOne(timeout, exitContext);
    }

    public static bool GetWeakIsAlive(WeakReference reference)
    {
      return reference != null && reference.IsAlive;
    }

    public static object GetWeakTarget(WeakReference reference)
    {
      return reference == null ? null : reference.Target;
    }

    public static void SetWeakTarget(ref WeakReference reference, object value)
    {
      if (value == null)
        reference = null;
      else if (reference == null)
        reference = new WeakReference(value);
      else
        reference.Target = value;
    }
  }
}
