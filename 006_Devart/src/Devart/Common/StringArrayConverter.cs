/*
 * Converts between a string of semicolon-separated names and a string array, so an array can be
 * edited as a single text value.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Text;

namespace Devart.Common
{
  internal class StringArrayConverter: TypeConverter
  {
    public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context,
      System.Type sourceType)
    {
      if (sourceType == typeof(string))
        return true;
      return base.CanConvertFrom(context, sourceType);
    }

    public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context,
      System.Type destinationType)
    {
      if (destinationType == typeof(string[]))
        return true;
      return base.CanConvertTo(context, destinationType);
    }

    public override object ConvertFrom(ITypeDescriptorContext context,
      System.Globalization.CultureInfo culture, object value)
    {
      // A null or empty string converts to null rather than to an empty array.
      if (value == null || (value as string) == "")
        return null;
      // Split keeps empty parts, so "a;;b" gives {"a","","b"}.
      if (value is string)
        return ((string)value).Split(';');
      return base.ConvertFrom(context, culture, value);
    }

    public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context,
      System.Globalization.CultureInfo culture, object value, System.Type destinationType)
    {
      if (destinationType == typeof(string) && value is string[])
      {
        StringBuilder sb = new StringBuilder();
        // A separator is added only once something has been written, so {"a","b"} gives "a;b" but
        // {"","b"} gives "b".
        foreach (string s in (string[])value)
        {
          if (sb.Length > 0)
            sb.Append(";");
          sb.Append(s);
        }
        if (sb != null)
          return sb.ToString();
      }
      return base.ConvertTo(context, culture, value, destinationType);
    }
  }
}
