using System;
using System.Collections.Generic;
using System.Globalization;

namespace Devart.Data.PostgreSql
{
  /// <summary>Reads and writes the numbers of the geometric types' text forms, such as "((1,2),(3,4))".</summary>
  internal static class PgSqlGeometryText
  {
    public static double[] Numbers(string text)
    {
      List<double> numbers = new List<double>();
      int pos = 0;
      while (pos < text.Length)
      {
        char c = text[pos];
        if (char.IsDigit(c) || c == '-' || c == '+' || c == '.' || c == 'I' || c == 'N')
        {
          int start = pos;
          while (pos < text.Length && text[pos] != ',' && text[pos] != ')' && text[pos] != ']' && text[pos] != '>' && text[pos] != '}' && text[pos] != ' ')
            pos++;
          string token = text.Substring(start, pos - start);
          switch (token)
          {
            case "Infinity": numbers.Add(double.PositiveInfinity); break;
            case "-Infinity": numbers.Add(double.NegativeInfinity); break;
            case "NaN": numbers.Add(double.NaN); break;
            default: numbers.Add(double.Parse(token, NumberStyles.Float, CultureInfo.InvariantCulture)); break;
          }
        }
        else
          pos++;
      }
      return numbers.ToArray();
    }

    public static string Format(double value)
    {
      if (double.IsPositiveInfinity(value)) return "Infinity";
      if (double.IsNegativeInfinity(value)) return "-Infinity";
      return value.ToString("R", CultureInfo.InvariantCulture);
    }

    public static string Point(double x, double y)
    {
      return "(" + Format(x) + "," + Format(y) + ")";
    }

    public static PgSqlPoint[] Points(double[] numbers, int start)
    {
      PgSqlPoint[] points = new PgSqlPoint[(numbers.Length - start) / 2];
      for (int i = 0; i < points.Length; i++)
        points[i] = new PgSqlPoint(numbers[start + i * 2], numbers[start + i * 2 + 1]);
      return points;
    }

    public static string Join(PgSqlPoint[] points)
    {
      string[] parts = new string[points.Length];
      for (int i = 0; i < points.Length; i++)
        parts[i] = points[i].ToString();
      return string.Join(",", parts);
    }
  }
}
