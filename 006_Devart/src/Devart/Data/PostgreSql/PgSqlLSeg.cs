using System;
using System.Data.SqlTypes;

namespace Devart.Data.PostgreSql
{
  /// <summary>A line segment [(x1,y1),(x2,y2)].</summary>
  [Serializable]
  public struct PgSqlLSeg : INullable
  {
    public static readonly PgSqlLSeg Null = new PgSqlLSeg { isNull = true };

    private PgSqlPoint start;
    private PgSqlPoint end;
    private bool isNull;

    public PgSqlLSeg(double x1, double y1, double x2, double y2)
    {
      start = new PgSqlPoint(x1, y1);
      end = new PgSqlPoint(x2, y2);
      isNull = false;
    }

    public PgSqlLSeg(PgSqlPoint start, PgSqlPoint end)
    {
      this.start = start;
      this.end = end;
      isNull = false;
    }

    public PgSqlPoint StartPoint { get { return start; } }
    public PgSqlPoint EndPoint { get { return end; } }

    public bool IsNull
    {
      get { return isNull; }
    }

    public override string ToString()
    {
      if (isNull)
        return string.Empty;
      return "[" + start.ToString() + "," + end.ToString() + "]";
    }

    public static PgSqlLSeg Parse(string value)
    {
      if (value == null || value.Trim().Length == 0 || string.Compare(value.Trim(), "NULL", StringComparison.OrdinalIgnoreCase) == 0)
        return Null;
      double[] n = PgSqlGeometryText.Numbers(value);
      return new PgSqlLSeg(n[0], n[1], n[2], n[3]);
    }

    public override bool Equals(object obj)
    {
      return obj is PgSqlLSeg && ToString() == obj.ToString() && isNull == ((PgSqlLSeg)obj).isNull;
    }

    public override int GetHashCode()
    {
      return ToString().GetHashCode();
    }
  }
}
