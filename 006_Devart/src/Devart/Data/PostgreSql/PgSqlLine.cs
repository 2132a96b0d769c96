using System;
using System.Data.SqlTypes;

namespace Devart.Data.PostgreSql
{
  /// <summary>A line Ax + By + C = 0, text {A,B,C}.</summary>
  [Serializable]
  public struct PgSqlLine : INullable
  {
    public static readonly PgSqlLine Null = new PgSqlLine { isNull = true };

    private double a;
    private double b;
    private double c;
    private bool isNull;

    public PgSqlLine(double a, double b, double c)
    {
      this.a = a;
      this.b = b;
      this.c = c;
      isNull = false;
    }

    public double A { get { return a; } }
    public double B { get { return b; } }
    public double C { get { return c; } }

    /// <summary>The line through two points, for the older segment text form.</summary>
    private static PgSqlLine LineThrough(double[] n)
    {
      double a = n[3] - n[1];
      double b = n[0] - n[2];
      return new PgSqlLine(a, b, -(a * n[0] + b * n[1]));
    }

    public bool IsNull
    {
      get { return isNull; }
    }

    public override string ToString()
    {
      if (isNull)
        return string.Empty;
      return "{" + PgSqlGeometryText.Format(a) + "," + PgSqlGeometryText.Format(b) + "," + PgSqlGeometryText.Format(c) + "}";
    }

    public static PgSqlLine Parse(string value)
    {
      if (value == null || value.Trim().Length == 0 || string.Compare(value.Trim(), "NULL", StringComparison.OrdinalIgnoreCase) == 0)
        return Null;
      double[] n = PgSqlGeometryText.Numbers(value);
      return n.Length == 4 ? LineThrough(n) : new PgSqlLine(n[0], n[1], n[2]);
    }

    public override bool Equals(object obj)
    {
      return obj is PgSqlLine && ToString() == obj.ToString() && isNull == ((PgSqlLine)obj).isNull;
    }

    public override int GetHashCode()
    {
      return ToString().GetHashCode();
    }
  }
}
