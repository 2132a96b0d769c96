using System;
using System.Data.SqlTypes;
using System.Text;

namespace Devart.Data.PostgreSql
{
  /// <summary>A text value with the encoding it came in.</summary>
  [Serializable]
  public struct PgSqlText : INullable
  {
    public static readonly PgSqlText Null = new PgSqlText { isNull = true };

    private string value;
    [NonSerialized]
    private Encoding encoding;
    private bool isNull;

    public PgSqlText(string value)
      : this(value, Encoding.UTF8)
    {
    }

    public PgSqlText(string value, Encoding encoding)
    {
      this.value = value;
      this.encoding = encoding;
      isNull = value == null;
    }

    public string Value { get { return value; } }

    public Encoding Encoding { get { return encoding; } }

    public bool IsNull { get { return isNull; } }

    public int Length { get { return value == null ? 0 : value.Length; } }

    public static PgSqlText Parse(string value)
    {
      return value == null ? Null : new PgSqlText(value);
    }

    public override string ToString()
    {
      return value ?? string.Empty;
    }

    public override bool Equals(object obj)
    {
      return obj is PgSqlText && ((PgSqlText)obj).value == value;
    }

    public override int GetHashCode()
    {
      return value == null ? 0 : value.GetHashCode();
    }
  }
}
