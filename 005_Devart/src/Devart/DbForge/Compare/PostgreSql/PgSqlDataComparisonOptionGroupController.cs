/*
 * Gives PostgreSQL-specific description strings for the listed comparison options and both hides
 * and disables IgnoreComputedColumns. Any other option name is handled by the base controller.
 */
using Devart.DbForge.Compare;
using Devart.DbForge.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Compare.PostgreSql;

internal sealed class PgSqlDataComparisonOptionGroupController : DataComparisonOptionGroupController
{
  public override string GetDescription(object context, IOptionGroup group, string name)
  {
    switch (name)
    {
    case "MappingIgnoreSpaces":
      return PgSqlCompareSR.DataComparisonOptionDesc_MappingIgnoreSpaces;
    case "IgnoreCase":
      return PgSqlCompareSR.DataComparisonOptionDesc_IgnoreCase;
    case "IgnoreEndOfLine":
      return PgSqlCompareSR.DataComparisonOptionDesc_IgnoreEndOfLine;
    case "IgnoreLeadingSpaces":
      return PgSqlCompareSR.DataComparisonOptionDesc_IgnoreLeadingSpaces;
    case "IgnoreTrailingSpaces":
      return PgSqlCompareSR.DataComparisonOptionDesc_IgnoreTrailingSpaces;
    // The option key IsIgnoreTime uses the resource named DataComparisonOptionDesc_IgnoreTime.
    case "IsIgnoreTime":
      return PgSqlCompareSR.DataComparisonOptionDesc_IgnoreTime;
    case "CompareViews":
      return PgSqlCompareSR.DataComparisonOptionDesc_CompareViews;
    case "RoundFloatTypes":
      return PgSqlCompareSR.DataComparisonOptionDesc_RoundFloatTypes;
    case "IsEmptyStringEqualsNull":
      return PgSqlCompareSR.DataComparisonOptionDesc_IsEmptyStringEqualsNull;
    default:
      return base.GetDescription(context, group, name);
    }
  }

  public override bool IsVisible(object context, IOptionGroup group, string name)
  {
    // IgnoreComputedColumns is both hidden and disabled, so it cannot be seen or changed in the
    // options UI.
    if (name == "IgnoreComputedColumns")
    {
      return false;
    }
    return base.IsVisible(context, group, name);
  }

  public override bool IsEnabled(object context, IOptionGroup group, string name)
  {
    if (name == "IgnoreComputedColumns")
    {
      return false;
    }
    return base.IsEnabled(context, group, name);
  }
}
