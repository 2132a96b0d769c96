/*
 * Adapts the generic command-line compare worker to PostgreSQL. It writes source and target
 * connection details into the report header and warns when data-synchronization options appear on
 * the command line. Before synchronizing, it copies target DDL trigger data from the data
 * comparison into the synchronization. It links the DropKeys and DisableForeignKeys options
 * through the _isDropKeysAssigned flag, and it picks and disposes a data report renderer by report
 * type. The flag matters only when DropKeys is processed before DisableForeignKeys.
 */
using System;
using System.Collections.Generic;

using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.PostgreSql;
using Devart.DbForge.Compare.Cache;
using Devart.Shell;

namespace CompareAdapters
{
  internal class PgSqlCompareCommandLineWorker : CompareCommandLineWorker
  {
    #region Fields

    /// <summary>
    /// Set once DropKeys is set to true, so that a later DisableForeignKeys option skips the
    /// special handling in SetOptionValue.
    /// </summary>
    private bool _isDropKeysAssigned;

    #endregion Fields

    #region .ctor
    public PgSqlCompareCommandLineWorker(IIocContainer container, CompareCommandLineProvider provider)
      : base(container, provider)
    {
      _isDropKeysAssigned = false;
    }
    #endregion

    #region Protected methods
    protected override void AddConnectionInfo(DatabaseMetadataProvider metadataProvider, string prefix, bool isSource)
    {
      // Only database storage adds header records; any other storage type adds nothing here.
      if (metadataProvider.Type == Devart.DbForge.StorageTypes.Database)
      {
        // Host, port and database name are parsed from the provider's connection string, while the
        // server version comes from the provider's server information.
        var dataSource = new PgSqlConnectionStringBuilder(metadataProvider.ConnectionSupport.ConnectionString);

        // isSource chooses the Source or the Target header format, filled with the database
        // data-source type name.
        this.ReportBuilder.AddRecord("MainHeader", string.Format(isSource
          ? Devart.DbForge.CompareSR.CmdLineSource : Devart.DbForge.CompareSR.CmdLineTarget, Devart.DbForge.SR.DataSourceType_Database));

        this.ReportBuilder.AddRecord("MainHeader", prefix, Devart.DbForge.PostgreSql.PgSqlCompareSR.CmdLineHost, 
          "=", dataSource.Host);

        this.ReportBuilder.AddRecord("MainHeader",  prefix, Devart.DbForge.PostgreSql.PgSqlCompareSR.CmdLinePort,
          "=", dataSource.Port);

        this.ReportBuilder.AddRecord("MainHeader", prefix, Devart.DbForge.CompareSR.CmdLineDatabase, 
          "=", dataSource.Database);

        this.ReportBuilder.AddRecord("MainHeader", prefix, Devart.DbForge.CompareSR.CmdLineServerVersion,
          "=", metadataProvider.ServerInformation.ServerVersion);
      }
    }

    protected override void AnalyzeSynchronizationArguments(IDictionary<string, ICommandLineOption> options)
    {
      IOptionGroup syncOptions = null;
      if (this.comparisonType == ComparisonType.Schema && ServiceManager.Features.IsAvailable("SchemaComparer"))
      {
      }
      else if (comparisonType == ComparisonType.Data && ServiceManager.Features.IsAvailable("DataComparer"))
      {
        syncOptions = new PgSqlDataSynchronizationOptionGroup();
      }

      // With no group chosen, either for a schema comparison or because the data comparer feature
      // is unavailable, no options are checked.
      if (syncOptions == null)
      {
        return;
      }

      // Each option declared on the group type whose member name is a key in the supplied options
      // adds an "Error" record naming that option.
      foreach (var optionInfo in Devart.Shell.Common.OptionGroup.OptionGroupInfo.FromType(syncOptions.GetType()).Options)
      {
        ICommandLineOption commandLineOption;
        if (options.TryGetValue(optionInfo.MemberInfo.Name, out commandLineOption))
        {
          this.ReportBuilder.AddRecord("Error", string.Format(Devart.DbForge.CompareSR.CmdLineSyncOptionWarning, commandLineOption.Name));
        }
      }
    }

    protected override void StartSynchronize(IStorageSynchronization synchronization, IStorageComparison comparison)
    {
      if (this.comparisonType == ComparisonType.Data && ServiceManager.Features.IsAvailable("DataComparer"))
      {
        var dataSync = (DataSynchronization)synchronization;
        var dataComparison = (DataComparison)comparison;

        // The target's enabled DDL triggers and their count move from the comparison to the
        // synchronization before the base start runs.
        dataSync.TargetEnabledTriggers = ((DataComparison)comparison).TargetEnabledDdlTriggers;
        dataSync.TargetDdlTriggersCount = ((DataComparison)comparison).TargetDdlTriggersCount;
      }
      base.StartSynchronize(synchronization, comparison);
    }

    protected override void SetOptionValue(IOptionGroup commandLineOptionGroup, Devart.Shell.Common.OptionGroup.OptionInfo optionInfo, ICommandLineOption commandLineOption)
    {
      if (ServiceManager.Features.IsAvailable("DataComparer"))
      {
        // DropKeys=true also sets DisableForeignKeys=true and raises the flag; DropKeys=false sets
        // only DropKeys.
        if (optionInfo.MemberInfo.Name == "DropKeys")
        {
          var value = (bool)this.GetOptionValueByArgument(commandLineOption);
          commandLineOptionGroup.SetValue("DropKeys", value);

          if (value)
          {
            commandLineOptionGroup.SetValue("DisableForeignKeys", value);
            this._isDropKeysAssigned = true;
          }

          return;
        }

        // Runs only while the flag is unset: DisableForeignKeys=false also clears DropKeys, and
        // true leaves DropKeys unchanged. Once DropKeys=true has been applied, this option goes to
        // the base handling instead.
        if (optionInfo.MemberInfo.Name == "DisableForeignKeys"
            && !this._isDropKeysAssigned)
        {
          var value = (bool)this.GetOptionValueByArgument(commandLineOption);
          commandLineOptionGroup.SetValue("DisableForeignKeys", value);
          if (!value)
          {
            commandLineOptionGroup.SetValue("DropKeys", value);
          }

          return;
        }
      }
      // Handles all other options, and every option when the data comparer feature is unavailable.
      base.SetOptionValue(commandLineOptionGroup, optionInfo, commandLineOption);
    }

    protected override void GenerateComparisonReport(ComparisonReportOptionGroup reportOptions, IStorageComparison comparison)
    {
      IReportRenderer renderer = null;
      // For a comparison that is not a DataComparison, or without the data comparer feature,
      // renderer stays null and is passed on as is.
      if ((object)comparison is DataComparison && ServiceManager.Features.IsAvailable("DataComparer"))
      {
        switch (reportOptions.ReportType)
        {
          case Devart.DbForge.Compare.ReportType.Xlsx:
            renderer = new DataComparisonDmlReportRenderer(
            reportOptions,
            (DataComparison)comparison,
            this.factory.Resolve<IDataSerializer>(),
            this.factory.Resolve<IDmlGenerator>());
            break;
          
          case Devart.DbForge.Compare.ReportType.Html:
            renderer = new DataComparisonScriptReportRenderer(
              reportOptions,
              (DataComparison)comparison,
              this.factory.Resolve<IDataSerializer>(),
              this.factory.Resolve<IDmlGenerator>());
            break;
          
          case Devart.DbForge.Compare.ReportType.Csv:
            renderer = new PgSqlDataComparisonCsvRenderer(
              reportOptions,
              (DataComparison)comparison,
              this.factory.Resolve<IDataSerializer>(),
              this.factory.Resolve<IDmlGenerator>());
            break;
          default:
            // A data comparison asking for any report type other than Xlsx, Html or Csv throws
            // before anything is rendered.
            throw new ArgumentException("reportOptions");
        }
      }

      try
      {
        this.ReportBuilder.RenderReport(renderer);
      }
      finally
      {
        // The renderer is disposed in the finally block even if rendering throws, as long as it
        // implements IDisposable.
        var disposable = renderer as IDisposable;
        if (disposable != null)
        {
          disposable.Dispose();
        }
      }
    }
    #endregion
  }
}
