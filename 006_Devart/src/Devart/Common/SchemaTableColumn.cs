namespace Devart.Common
{
  /// <summary>The column names of a reader's schema table (as the framework names them).</summary>
  public static class SchemaTableColumn
  {
    public static readonly string AllowDBNull = System.Data.Common.SchemaTableColumn.AllowDBNull;
    public static readonly string ColumnName = System.Data.Common.SchemaTableColumn.ColumnName;
    public static readonly string BaseColumnName = System.Data.Common.SchemaTableColumn.BaseColumnName;
    public static readonly string BaseTableName = System.Data.Common.SchemaTableColumn.BaseTableName;
    public static readonly string IsKey = System.Data.Common.SchemaTableColumn.IsKey;
    public static readonly string BaseSchemaName = System.Data.Common.SchemaTableColumn.BaseSchemaName;
    public static readonly string ProviderType = System.Data.Common.SchemaTableColumn.ProviderType;
    public static readonly string ColumnSize = System.Data.Common.SchemaTableColumn.ColumnSize;
    public static readonly string NumericPrecision = System.Data.Common.SchemaTableColumn.NumericPrecision;
    public static readonly string NumericScale = System.Data.Common.SchemaTableColumn.NumericScale;
  }
}
