/*
 * Adapts the generic data comparison control to PostgreSQL. It closes server-backed storage
 * providers on dispose and traces exceptions before the base handles them. Reports are limited to
 * HTML, XLSX and CSV, and each gets its own renderer. DateTimeOffset and double grid cells get
 * custom display text, and the user is asked before a missing connection is created.
 */
using System;
using System.Globalization;
using System.Text;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.Cache;
using Devart.DbForge.DbObjectModels.Controllers.PostgreSql;
using Devart.Shell;
using Devart.Shell.Common;
using DevExpress.XtraGrid.Views.Base;
using ShellDocument = Devart.Shell.Common.Document.Document;

namespace CompareAdapters;

internal class PgSqlComparisonControl : DataComparisonControl
{
  public PgSqlComparisonControl(IIocContainer container)
    : base(container)
  {
  }

  protected override void Dispose(bool disposing)
  {
    // Only providers whose storage type is Server are closed here. Providers of other types, or a
    // null comparison, are not touched before base disposal.
    if (disposing && base.Comparison != null)
    {
      if (base.Comparison.SourceProvider != null && base.Comparison.SourceProvider.Type == StorageTypes.Server)
      {
        base.Comparison.SourceProvider.Close();
      }
      if (base.Comparison.TargetProvider != null && base.Comparison.TargetProvider.Type == StorageTypes.Server)
      {
        base.Comparison.TargetProvider.Close();
      }
    }
    base.Dispose(disposing);
  }

  protected override bool HandleException(object sender, Exception exception)
  {
    Tracer.WriteException(exception);
    // The exception is written to the trace first, so it is logged whatever the base decides to do
    // with it.
    return base.HandleException(sender, exception);
  }

  protected override ComparisonReportOptionGroup CraeteComaprisonReportOptions()
  {
    ComparisonReportOptionGroup reportOptions = base.CraeteComaprisonReportOptions();
    // Replaces whatever set the base enabled, so only these three report types are offered.
    reportOptions.EnabledReports = ReportType.Html | ReportType.Xlsx | ReportType.Csv;
    return reportOptions;
  }

  protected override IReportRenderer CreateRenderer(ComparisonReportOptionGroup options)
  {
    // Xlsx gets the DML report renderer and Html gets the script report renderer. Each renderer is
    // built with the current comparison and a serializer and DML generator resolved from the
    // container. Any other report type falls back to the base.
    switch (options.ReportType)
    {
    case ReportType.Xlsx:
      return new DataComparisonDmlReportRenderer(options, base.Comparison, base.Container.Resolve<IDataSerializer>(), base.Container.Resolve<IDmlGenerator>());
    case ReportType.Html:
      return new DataComparisonScriptReportRenderer(options, base.Comparison, base.Container.Resolve<IDataSerializer>(), base.Container.Resolve<IDmlGenerator>());
    case ReportType.Csv:
      return new PgSqlDataComparisonCsvRenderer(options, base.Comparison, base.Container.Resolve<IDataSerializer>(), base.Container.Resolve<IDmlGenerator>());
    default:
      return base.CreateRenderer(options);
    }
  }

  protected override void ConfigureGridViewDisplayText(CustomColumnDisplayTextEventArgs e)
  {
    Type columnType = e.Column.ColumnType;
    object value = e.Value;
    // DBNull cells keep their default display text. Each check is independent, so a column type
    // matches at most one branch.
    if (columnType == typeof(DateTimeOffset) && !value.Equals((object)DBNull.Value))
    {
      e.DisplayText = ConvertDateTimeoffsetToString((DateTimeOffset)value);
    }
    if (columnType == typeof(double) && !value.Equals((object)DBNull.Value))
    {
      e.DisplayText = PgSqlDmlGenerator.ConvertDoubleToString((double)value);
    }
  }

  private static string ConvertDateTimeoffsetToString(DateTimeOffset value)
  {
    StringBuilder stringBuilder = new StringBuilder();
    // A value whose Day is 2 is shown as "24:00:00" instead of its time of day. Any other day
    // shows TimeOfDay, for example 13:05:00.
    if (value.Day == 2)
    {
      stringBuilder.Append("24:00:00");
    }
    else
    {
      stringBuilder.Append(value.TimeOfDay.ToString());
    }
    TimeSpan offset = value.Offset;
    // A zero offset adds nothing. Otherwise the sign, two-digit hours and two-digit minutes are
    // appended. For example, an offset of -3:00 has TotalMinutes -180, which gives "-", then "0" +
    // "3" + ":", then "0" + "0", so the result ends with " -03:00".
    if (Math.Abs(offset.TotalMinutes) > 0.0)
    {
      stringBuilder.AppendFormat(" {0}", (offset.TotalMinutes > 0.0) ? "+" : "-");
      if (Math.Abs(offset.Hours) < 10)
      {
        stringBuilder.Append("0");
      }
      stringBuilder.Append(Math.Abs(offset.Hours)).Append(":");
      if (Math.Abs(offset.Minutes) < 10)
      {
        stringBuilder.Append("0");
      }
      stringBuilder.Append(Math.Abs(offset.Minutes));
    }
    return stringBuilder.ToString();
  }

  protected override IDataConnectionSupport CreateConnection(Guid providerId, string connectionName, string connectionString, Guid categoryId)
  {
    if (base.Document != null)
    {
      Tracer.WriteInfoLine("{0} (ComparisonControl): Creating connection.", ((ShellDocument)base.Document).Name);
    }
    // If the user declines the prompt, OperationCanceledException is thrown instead of returning a
    // connection.
    if (ServiceManager.Messages.AskQuestion(this, string.Format(CultureInfo.InvariantCulture, DbStringsRes.ConnectionNotFoundCreate, connectionName, connectionString)))
    {
      IDataConnection supportedConnection = ServiceManager.GetService<IDataConnectionService>().CreateConnection(providerId, connectionString, connectionName, false, false);
      // The new connection is placed in the requested category before its support object is
      // returned.
      supportedConnection.UpdateCategory(categoryId);
      return supportedConnection.ConnectionSupport;
    }
    throw new OperationCanceledException();
  }
}
