using System;
using System.Data.SqlTypes;

namespace Devart.Data.PostgreSql
{
  /// <summary>A point (x,y).</summary>
  [Serializable]
  public struct PgSqlPoint : INullable
  {
    public static readonly PgSqlPoint Null = new PgSqlPoint { isNull = true };

    private double x;
    private double y;
    private bool isNull;

    public PgSqlPoint(double x, double y)
    {
      this.x = x;
      this.y = y;
      isNull = false;
    }

    public double X { get { return x; } }
    public double Y { get { return y; } }

    public bool IsNull
    {
      get { return isNull; }
    }

    public override string ToString()
    {
      if (isNull)
        return string.Empty;
      return PgSqlGeometryText.Point(x, y);
    }

    public static PgSqlPoint Parse(string value)
    {
      if (value == null || value.Trim().Length == 0 || string.Compare(value.Trim(), "NULL", StringComparison.OrdinalIgnoreCase) == 0)
        return Null;
      double[] n = PgSqlGeometryText.Numbers(value);
      return new PgSqlPoint(n[0], n[1]);
    }

    public override bool Equals(object obj)
    {
      return obj is PgSqlPoint && ToString() == obj.ToString() && isNull == ((PgSqlPoint)obj).isNull;
    }

    public override int GetHashCode()
    {
      return ToString().GetHashCode();
    }
  }
}
