using System;
using System.Data.SqlTypes;

namespace Devart.Data.PostgreSql
{
  /// <summary>A box (x1,y1),(x2,y2): upper right corner, then lower left.</summary>
  [Serializable]
  public struct PgSqlBox : INullable
  {
    public static readonly PgSqlBox Null = new PgSqlBox { isNull = true };

    private PgSqlPoint upperRight;
    private PgSqlPoint lowerLeft;
    private bool isNull;

    public PgSqlBox(double x1, double y1, double x2, double y2)
    {
      upperRight = new PgSqlPoint(Math.Max(x1, x2), Math.Max(y1, y2));
      lowerLeft = new PgSqlPoint(Math.Min(x1, x2), Math.Min(y1, y2));
      isNull = false;
    }

    public PgSqlPoint UpperRight { get { return upperRight; } }
    public PgSqlPoint LowerLeft { get { return lowerLeft; } }

    public bool IsNull
    {
      get { return isNull; }
    }

    public override string ToString()
    {
      if (isNull)
        return string.Empty;
      return upperRight.ToString() + "," + lowerLeft.ToString();
    }

    public static PgSqlBox Parse(string value)
    {
      if (value == null || value.Trim().Length == 0 || string.Compare(value.Trim(), "NULL", StringComparison.OrdinalIgnoreCase) == 0)
        return Null;
      double[] n = PgSqlGeometryText.Numbers(value);
      return new PgSqlBox(n[0], n[1], n[2], n[3]);
    }

    public override bool Equals(object obj)
    {
      return obj is PgSqlBox && ToString() == obj.ToString() && isNull == ((PgSqlBox)obj).isNull;
    }

    public override int GetHashCode()
    {
      return ToString().GetHashCode();
    }
  }
}
