using System;
using System.Data.SqlTypes;

namespace Devart.Data.PostgreSql
{
  /// <summary>A path of points, closed ((...)) or open [(...)].</summary>
  [Serializable]
  public struct PgSqlPath : INullable
  {
    public static readonly PgSqlPath Null = new PgSqlPath { isNull = true };

    private PgSqlPoint[] points;
    private bool closed;
    private bool isNull;

    public PgSqlPath(bool closed, PgSqlPoint[] points)
    {
      this.closed = closed;
      this.points = points ?? new PgSqlPoint[0];
      isNull = false;
    }

    public PgSqlPoint[] Points { get { return points; } }
    public bool IsClosedPath { get { return closed; } }

    public bool IsNull
    {
      get { return isNull; }
    }

    public override string ToString()
    {
      if (isNull)
        return string.Empty;
      return (closed ? "(" : "[") + PgSqlGeometryText.Join(points) + (closed ? ")" : "]");
    }

    public static PgSqlPath Parse(string value)
    {
      if (value == null || value.Trim().Length == 0 || string.Compare(value.Trim(), "NULL", StringComparison.OrdinalIgnoreCase) == 0)
        return Null;
      double[] n = PgSqlGeometryText.Numbers(value);
      return new PgSqlPath(!value.TrimStart().StartsWith("["), PgSqlGeometryText.Points(n, 0));
    }

    public override bool Equals(object obj)
    {
      return obj is PgSqlPath && ToString() == obj.ToString() && isNull == ((PgSqlPath)obj).isNull;
    }

    public override int GetHashCode()
    {
      return ToString().GetHashCode();
    }
  }
}
