using System;
using System.Data.SqlTypes;

namespace Devart.Data.PostgreSql
{
  /// <summary>A polygon ((x1,y1),...).</summary>
  [Serializable]
  public struct PgSqlPolygon : INullable
  {
    public static readonly PgSqlPolygon Null = new PgSqlPolygon { isNull = true };

    private PgSqlPoint[] points;
    private bool isNull;

    public PgSqlPolygon(PgSqlPoint[] points)
    {
      this.points = points ?? new PgSqlPoint[0];
      isNull = false;
    }

    public PgSqlPoint[] Points { get { return points; } }

    public bool IsNull
    {
      get { return isNull; }
    }

    public override string ToString()
    {
      if (isNull)
        return string.Empty;
      return "(" + PgSqlGeometryText.Join(points) + ")";
    }

    public static PgSqlPolygon Parse(string value)
    {
      if (value == null || value.Trim().Length == 0 || string.Compare(value.Trim(), "NULL", StringComparison.OrdinalIgnoreCase) == 0)
        return Null;
      double[] n = PgSqlGeometryText.Numbers(value);
      return new PgSqlPolygon(PgSqlGeometryText.Points(n, 0));
    }

    public override bool Equals(object obj)
    {
      return obj is PgSqlPolygon && ToString() == obj.ToString() && isNull == ((PgSqlPolygon)obj).isNull;
    }

    public override int GetHashCode()
    {
      return ToString().GetHashCode();
    }
  }
}
