/*
 * Builds the PostgreSQL-specific column expressions used in data comparison SELECTs.
 * GenerateSelect temporarily sets FROM ONLY on the shared DML generator around the base select.
 * CreateDmlColumns walks the base column list and wraps each selectable, non-ignored column in
 * trim, round or PostGIS expressions, and casts changed source columns to the target type.
 * InsertAdditionalColumnInfo appends length columns for blobs and epoch ordering columns for
 * intervals. The expression builders share the format strings below and nest by feeding an
 * existing Expression back in as the new inner text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.DbObjectModels.Controllers.PostgreSql;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.Shell;

namespace CompareAdapters;

internal class PgSqlDataComparisonHelper : DataComparisonHelper
{
  private static string lengthFunction = "LENGTH";

  private static string octetLengthFunction = "OCTET_LENGTH";

  private static string roundFormat = "ROUND({0}, {1})";

  /// <summary>
  /// real values are cast through double precision to NUMERIC so ROUND can take a digit count, then
  /// cast back to the type given in {2}.
  /// </summary>
  private static string roundRealFormat = "CAST(ROUND(CAST(CAST({0} AS double precision) AS NUMERIC), {1}) AS {2} )";

  private static string roundCastFormat = "CAST(ROUND(CAST({0} AS NUMERIC), {1}) AS {2} )";

  /// <summary>
  /// The trim formats strip space, tab, line feed and carriage return (CHR 32, 9, 10, 13), not just
  /// spaces.
  /// </summary>
  private static string leftTrimFormat = "LTRIM({0}, CHR(32) || CHR(9)|| CHR(10) || CHR(13))";

  private static string rightTrimFormat = "RTRIM({0}, CHR(32) || CHR(9)|| CHR(10) || CHR(13))";

  private static string bothTrimFormat = "BTRIM({0}, CHR(32) || CHR(9)|| CHR(10) || CHR(13))";

  private static string postGisFormat = "ST_AsEWKT({0})";

  private static string castFormat = "CAST({0} AS {1})";

  private static string encodeEscapeFormat = "ENCODE({0}, 'escape')";

  /// <summary>
  /// Passes Infinity and -Infinity through unchanged and otherwise uses the rounded expression {1},
  /// aliasing the result with the column name.
  /// </summary>
  private static string infinityCaseFormat = " CASE WHEN {0} IN ('Infinity','-Infinity')\r\n  THEN {0}\r\n  ELSE {1} END AS {0}";

  /// <summary>
  /// Used as a hidden ordering column for interval values.
  /// </summary>
  private static string extractEpochFormat = "EXTRACT(EPOCH FROM {0})";

  private IDataTypeHelper dataTypeHelper;

  public PgSqlDataComparisonHelper(IIocContainer container)
    : base(container)
  {
    // Resolved once and used throughout to look up the category names of a type name.
    dataTypeHelper = container.Resolve<IDataTypeHelper>(new object[0]);
  }

  public override string GenerateSelect(DataComparisonObject comparisonObject, IDataConnectionSupport connection, bool source, IOptionGroup options, out bool[] ignoredColumns)
  {
    PgSqlDmlGenerator pgSqlDmlGenerator = (PgSqlDmlGenerator)(object)base.DmlGenerator;
    // The generator is shared, so its UseFromOnly flag is saved here and restored after the base
    // call. Without the restore, later selects would inherit this table's setting.
    bool useFromOnly = pgSqlDmlGenerator.UseFromOnly;
    IDbTable table = (source ? comparisonObject.Source : comparisonObject.Target);
    // Amazon Redshift servers and custom queries get no FROM ONLY. Every other table does.
    if ((bool)(object)table.ServerInformation.GetProperty("IsAmazonRedshift", new object[0]))
    {
      pgSqlDmlGenerator.UseFromOnly = false;
    }
    else if (table.ObjectType == "CustomQuery")
    {
      pgSqlDmlGenerator.UseFromOnly = false;
    }
    else
    {
      pgSqlDmlGenerator.UseFromOnly = true;
    }
    string result = base.GenerateSelect(comparisonObject, connection, source, options, out ignoredColumns);
    pgSqlDmlGenerator.UseFromOnly = useFromOnly;
    return result;
  }

  public override List<DmlColumnInfo> CreateDmlColumns(bool source, DataComparisonObject comparisonObject, IOptionGroup options, out bool[] ignoredColumns)
  {
    List<DmlColumnInfo> list = base.CreateDmlColumns(source, comparisonObject, options, out ignoredColumns);
    IServerInformation serverInfo = (source ? comparisonObject.Source.ServerInformation : comparisonObject.Target.ServerInformation);
    // i walks the DML list, columnIndex indexes CompareColumns and flagIndex indexes
    // ignoredColumns. A non-selectable entry decrements both, so the increments at the end cancel
    // out. An ignored column decrements only columnIndex. For example, for [A, X, B] with X
    // non-selectable, A uses CompareColumns[0] and flag 0, and B uses CompareColumns[1] and flag
    // 1.
    int i = 0;
    int columnIndex = 0;
    int flagIndex = 0;
    for (; i < list.Count; i++)
    {
      DmlColumnInfo column = list[i];
      if (!column.IsSelectable)
      {
        columnIndex--;
        flagIndex--;
      }
      else if (ignoredColumns[flagIndex])
      {
        columnIndex--;
      }
      else
      {
        // Array columns skip category and PostGIS expressions but can still be cast below.
        if (!column.IsArray())
        {
          IEnumerable<string> categories = dataTypeHelper.GetCategories(column.ColumnType);
          if (categories != null)
          {
            ApplyCategoryExpression(options, column, categories);
            ApplyPostGisExpression(serverInfo, column, categories);
          }
        }
        // IsTypeChanged is false for the target side, so only source columns are ever cast to the
        // target column's type.
        if (IsTypeChanged(source, comparisonObject.CompareColumns[columnIndex]))
        {
          IDbColumnType targetType = comparisonObject.CompareColumns[columnIndex].Target.DataType;
          IEnumerable<string> targetCategories = dataTypeHelper.GetCategories(targetType.Name);
          // A source bytea column going to a non-array character type is ENCODEd with 'escape'
          // first. The cast then wraps that encoded expression.
          if (string.Equals(column.ColumnType, "bytea", StringComparison.OrdinalIgnoreCase) && targetType.Model.Dimension == 0 && targetCategories != null && targetCategories.Contains("CharacterTypes"))
          {
            ApplyEncodeEscape(column, targetType);
          }
          ApplyTargetTypeCast(column, targetType, targetCategories, options, comparisonObject.Target.ServerInformation);
        }
      }
      columnIndex++;
      flagIndex++;
    }
    return list;
  }

  protected override int InsertAdditionalColumnInfo(IList<DmlColumnInfo> list, bool bSource, ColumnComparisonObject column, DmlColumnInfo additionalInfo)
  {
    IDbColumn dbColumn = (bSource ? column.Source : column.Target);
    int count = list.Count;
    // For blob columns a length expression is compared instead of the raw value. When the source
    // type changed, the length column is added only if the convert type's categories include
    // FloatCategory. If no categories are known, the flag stays true.
    if (((PgSqlColumnType)dbColumn.DataType).IsBlob)
    {
      bool flag = true;
      if (IsTypeChanged(bSource, column))
      {
        IEnumerable<string> categories = dataTypeHelper.GetCategories(additionalInfo.ConvertType);
        if (categories != null)
        {
          flag = categories.Contains("FloatCategory");
        }
        if (!flag && IsTypeChanged(!bSource, column))
        {
          flag = column.Source.DataType.IsBlob;
        }
      }
      if (flag)
      {
        string expression = GetLengthExpression(dbColumn, additionalInfo);
        list.Add(new DmlColumnInfo
        {
          IsSelectable = true,
          Expression = expression
        });
      }
    }
    else if (((PgSqlColumnType)dbColumn.DataType).IsInterval && ((PgSqlColumnType)dbColumn.DataType).Dimension == 0 && additionalInfo.IsOrderable)
    {
      additionalInfo.IsOrderable = false;
      list.Add(new DmlColumnInfo
      {
        IsSelectable = false,
        IsOrderable = true,
        ColumnName = string.Format(extractEpochFormat, additionalInfo.ColumnName)
      });
    }
    // Returns how many entries were appended: 0 or 1.
    return list.Count - count;
  }

  private string GetLengthExpression(IDbColumn column, DmlColumnInfo columnInfo)
  {
    string text = PgSqlDataTypeHelper.ClearDimensions(columnInfo.ConvertType);
    string arg = null;
    // Array and xml columns are cast to varchar before their length is taken.
    if ((((PgSqlColumnType)(object)column.DataType).Dimension > 0) || (text == "xml"))
    {
      arg = string.Format(castFormat, ((IDbObject)(object)column).Model.ModelName.ValidName, "varchar");
    }
    else
    {
      arg = ((IDbObject)(object)column).Model.ModelName.ValidName;
    }
    IEnumerable<string> categories = dataTypeHelper.GetCategories(columnInfo.ConvertType);
    string format;
    // Binary and bit-string types are measured in bytes with OCTET_LENGTH, and all others with
    // LENGTH, giving for example "OCTET_LENGTH(col)".
    if (categories != null && ((categories.Contains("BinaryCategory") || categories.Contains("BitString"))))
    {
      format = octetLengthFunction;
    }
    else
    {
      format = lengthFunction;
    }
    return string.Format(CultureInfo.InvariantCulture, "{0}({1})", format, arg);
  }

  /// <summary>
  /// Model equality is used when both sides have a model, otherwise DbColumnType.IsEqual. For the
  /// target side the result is always false.
  /// </summary>
  private static bool IsTypeChanged(bool source, ColumnComparisonObject column)
  {
    if (source)
    {
      IDbColumnType dataType = column.Source.DataType;
      IDbColumnType dataType2 = column.Target.DataType;
      if (dataType.Model != null && dataType2.Model != null)
      {
        return !((IEquatable<IDataTypeModel>)(object)dataType.Model).Equals(dataType2.Model);
      }
      return !((DbColumnType)(object)dataType).IsEqual((DbColumnType)(object)dataType2);
    }
    return false;
  }

  private void ApplyCategoryExpression(IOptionGroup options, DmlColumnInfo column, IEnumerable<string> categories)
  {
    // Rounding takes priority, so a type in both categories is only rounded. GetTrimExpression can
    // return null, which clears Expression when neither trim option is on.
    if (categories.Contains("FloatCategory") && options.IsOptionSupported("RoundFloatTypes") && options.GetValue<bool>("RoundFloatTypes"))
    {
      column.Expression = GetRoundExpression(options, column);
    }
    else if (categories.Contains("CharacterTypes"))
    {
      column.Expression = GetTrimExpression(options, column);
    }
  }

  private void ApplyTargetTypeCast(DmlColumnInfo column, IDbColumnType targetType, IEnumerable<string> categories, IOptionGroup options, IServerInformation serverInfo)
  {
    // When the model's boolean property 20 is set, the bare type name is used instead of
    // GetTypeString().
    string typeString = (((IDbObjectModel)targetType.Model).Properties.GetProperty<bool>(20) ? targetType.Name : targetType.GetTypeString());
    // The cast wraps any expression already built, so earlier trimming or rounding ends up inside
    // CAST(... AS type).
    if (string.IsNullOrEmpty(column.Expression))
    {
      column.Expression = string.Format(castFormat, column.ColumnName, typeString);
    }
    else
    {
      column.Expression = string.Format(castFormat, column.Expression, typeString);
    }
    // With no target categories, or an array target, the plain cast is final.
    if (categories == null || targetType.Model.Dimension != 0)
    {
      return;
    }
    // The cast expression is treated as a column name typed by ConvertType, so the target's
    // category rules can wrap it. For example, with leading spaces ignored this gives
    // LTRIM(CAST(col AS text), ...).
    DmlColumnInfo castInfo = new DmlColumnInfo();
    castInfo.ColumnName = column.Expression;
    castInfo.ColumnType = column.ConvertType;
    castInfo.ConvertType = column.ConvertType;
    DmlColumnInfo converted = castInfo;
    ApplyCategoryExpression(options, converted, categories);
    ApplyPostGisExpression(serverInfo, converted, categories);
    // If no rule applied, converted.Expression stays empty and the plain cast is kept.
    if (!string.IsNullOrEmpty(converted.Expression))
    {
      column.Expression = converted.Expression;
    }
  }

  private void ApplyPostGisExpression(IServerInformation serverInfo, DmlColumnInfo column, IEnumerable<string> categories)
  {
    // Needs the server to report PostGIS as installed and the type to be in the PostGIS category.
    // The result replaces Expression and is built from ColumnName, not from any earlier
    // expression.
    if (serverInfo.IsPropertySupported("PostGISInstalled") && (bool)(object)serverInfo.GetProperty("PostGISInstalled", new object[0]) && categories.Contains("PostGIS"))
    {
      column.Expression = string.Format(CultureInfo.InvariantCulture, postGisFormat, column.ColumnName);
    }
  }

  private static void ApplyEncodeEscape(DmlColumnInfo column, IDbColumnType targetType)
  {
    if (string.IsNullOrEmpty(column.Expression))
    {
      column.Expression = string.Format(encodeEscapeFormat, column.ColumnName, targetType.GetTypeString());
    }
    else
    {
      column.Expression = string.Format(encodeEscapeFormat, column.Expression, targetType.GetTypeString());
    }
  }

  private static string GetTrimExpression(IOptionGroup options, DmlColumnInfo column)
  {
    // Both options on gives BTRIM, one option gives LTRIM or RTRIM, and neither gives null.
    bool leading = options.IsOptionSupported("IgnoreLeadingSpaces") && options.GetValue<bool>("IgnoreLeadingSpaces");
    bool flag = options.IsOptionSupported("IgnoreTrailingSpaces") && options.GetValue<bool>("IgnoreTrailingSpaces");
    if (leading & flag)
    {
      return string.Format(CultureInfo.InvariantCulture, bothTrimFormat, column.ColumnName);
    }
    if (leading)
    {
      return string.Format(CultureInfo.InvariantCulture, leftTrimFormat, column.ColumnName);
    }
    if (flag)
    {
      return string.Format(CultureInfo.InvariantCulture, rightTrimFormat, column.ColumnName);
    }
    return null;
  }

  private string GetRoundExpression(IOptionGroup options, DmlColumnInfo column)
  {
    // A negative digit count is clamped to 0.
    int digits = options.GetValue<int>("RoundFloatTypesUpTo");
    if (digits < 0)
    {
      digits = 0;
    }
    // numeric read as numeric is rounded directly, as ROUND(col, n). Other types go through a
    // NUMERIC cast and back.
    if (string.Equals(column.ColumnType, column.ConvertType, StringComparison.OrdinalIgnoreCase) && string.Equals(column.ColumnType, "numeric", StringComparison.OrdinalIgnoreCase))
    {
      return string.Format(CultureInfo.InvariantCulture, roundFormat, column.ColumnName, digits);
    }
    string text = null;
    text = ((!string.Equals(column.ColumnType, "real", StringComparison.OrdinalIgnoreCase)) ? string.Format(CultureInfo.InvariantCulture, roundCastFormat, column.ColumnName, digits, GetNumericTypeString(column)) : string.Format(CultureInfo.InvariantCulture, roundRealFormat, column.ColumnName, digits, GetNumericTypeString(column)));
    // Only real and double precision can hold Infinity, so only they get the CASE wrapper. For
    // example, double precision x with 2 digits becomes CASE WHEN x IN (...) THEN x ELSE
    // CAST(ROUND(CAST(x AS NUMERIC), 2) AS double precision ) END AS x.
    if (string.Equals(column.ColumnType, "real", StringComparison.OrdinalIgnoreCase) || string.Equals(column.ColumnType, "double precision", StringComparison.OrdinalIgnoreCase))
    {
      text = string.Format(CultureInfo.InvariantCulture, infinityCaseFormat, column.ColumnName, text);
    }
    return text;
  }

  private string GetNumericTypeString(DmlColumnInfo column)
  {
    // Only numeric with a nonzero precision or scale gets a modifier, such as numeric(10,2).
    // Everything else returns the bare ColumnType.
    if (!string.Equals(column.ColumnType, "numeric", StringComparison.OrdinalIgnoreCase) || (column.ColumnPrecision.GetValueOrDefault() == 0 && column.ColumnScale.GetValueOrDefault() == 0))
    {
      return column.ColumnType;
    }
    StringBuilder stringBuilder = new StringBuilder();
    stringBuilder.Append(column.ColumnType);
    stringBuilder.Append('(').Append(column.ColumnPrecision);
    stringBuilder.Append(',').Append(column.ColumnScale).Append(')');
    return stringBuilder.ToString();
  }
}
