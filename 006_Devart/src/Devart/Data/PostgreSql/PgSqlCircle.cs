using System;
using System.Data.SqlTypes;

namespace Devart.Data.PostgreSql
{
  /// <summary>A circle <(x,y),r>.</summary>
  [Serializable]
  public struct PgSqlCircle : INullable
  {
    public static readonly PgSqlCircle Null = new PgSqlCircle { isNull = true };

    private PgSqlPoint center;
    private double radius;
    private bool isNull;

    public PgSqlCircle(double x, double y, double radius)
    {
      center = new PgSqlPoint(x, y);
      this.radius = radius;
      isNull = false;
    }

    public PgSqlPoint Center { get { return center; } }
    public double Radius { get { return radius; } }

    public bool IsNull
    {
      get { return isNull; }
    }

    public override string ToString()
    {
      if (isNull)
        return string.Empty;
      return "<" + center.ToString() + "," + PgSqlGeometryText.Format(radius) + ">";
    }

    public static PgSqlCircle Parse(string value)
    {
      if (value == null || value.Trim().Length == 0 || string.Compare(value.Trim(), "NULL", StringComparison.OrdinalIgnoreCase) == 0)
        return Null;
      double[] n = PgSqlGeometryText.Numbers(value);
      return new PgSqlCircle(n[0], n[1], n[2]);
    }

    public override bool Equals(object obj)
    {
      return obj is PgSqlCircle && ToString() == obj.ToString() && isNull == ((PgSqlCircle)obj).isNull;
    }

    public override int GetHashCode()
    {
      return ToString().GetHashCode();
    }
  }
}
