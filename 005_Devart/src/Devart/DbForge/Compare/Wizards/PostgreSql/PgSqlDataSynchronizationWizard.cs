using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using Devart.DbForge.Wizards;
using Devart.DbForge.Compare.ConsoleMode;
using Devart.DbForge.Compare.CommadLineSettingsEditor;

using Devart.Shell;
using Devart.Shell.Wizards;

using Devart.Shell.Common;
using Devart.DbForge;
using Devart.DbForge.Controls;
using Devart.Common;
using System.IO;
using Devart.DbForge.Compare.Cache;
using Devart.DbForge.Utils;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.UI.CommadLineSettingsEditor;
using CompareAdapters;

namespace Devart.DbForge.Compare.Wizards.PostgreSql
{
  /// <summary>This is the main data synchronization wizard class.</summary>
  public class PgSqlDataSynchronizationWizard : DataSynchronizationWizard
  {
    /// <summary>Initializes a new instance of the <see cref="PgSqlDataSynchronizationWizard"/> class.</summary>

    /// <param name="container">Dependency injection container.</param>

    public PgSqlDataSynchronizationWizard(IIocContainer container)
      : base(container)
    {
      // Only the lookup side effect remains; the returned index is not assigned anywhere.
      ServiceManager.Images.GetImageIndex(DatabaseImageIndexes.DatabaseSynchronization);

      // Widens the minimal size by 30 pixels on top of whatever correction the base wizard set,
      // keeping its vertical value.
      this.MinimalSizeCorrection = new Point(this.MinimalSizeCorrection.X + 30, this.MinimalSizeCorrection.Y);
    }

    /// <summary>Gets a value indicating whether save compare settings as script is supported.</summary>

    /// <value>True.</value>

    protected override bool AllowSaveToCommandLine
    {
      get { return true; }
    }

    /// <summary>Gets the caption of the wizard.</summary>

    /// <value>The caption of the wizard.</value>

    protected override string WizardCaption
    {
      get { return CompareSR.DataSynchronizationWizardCaption ; }
    }

    /// <summary>
    /// Output <seealso cref="Type"/>
    /// </summary>

    protected override Type OutputPage
    {
      get { return typeof(PgSqlDataSynchronizationOutputPage); }
    }

    /// <summary>
    /// Options <seealso cref="Type"/>
    /// </summary>

    protected override Type OptionsPage
    {
      get { return typeof(PgSqlDataSynchronizationOptionsPage); }
    }

    /// <summary>Determines whether a page is valid.</summary>

    /// <param name="pageId">Identifier of the page.</param>

    /// <returns><b>true</b> if the page is valid; otherwise, <b>false</b>.</returns>

    protected override bool IsPageValid(string pageId)
    {
      // While changes are executed immediately, every page reports invalid, whatever the base
      // check would say.
      return !ImmediateExecution && base.IsPageValid(pageId);
    }

    /// <summary>Registers wizard pages.</summary>

    protected override void RegisterPages()
    {
      // The output page is registered before the options and summary pages, so they are shown in
      // that order.
      RegisterPage(OutputPage, DatabaseSynchronizationOutputPage.OutputPageId, GlossaryRes.Output,
        PgSqlCompareSR.DataSynchronizationOutputPage_Description,
        DbHelpKeywords.DataSynchronizationOutputPage);
      RegisterPage(OptionsPage, DatabaseSynchronizationOptionsPage.OptionsPageId, GlossaryRes.Options,
        CompareSR.DataSynchronizationOutputPage_Description,
        DbHelpKeywords.DataSynchronizationOptionsPage);
      RegisterPage(typeof(DatabaseSynchronizationSummaryPage<DataComparisonObject>), DatabaseSynchronizationSummaryPage<DataComparisonObject>.SummaryPageId,
        CompareSR.DataSynchronizationSummaryPage_Caption,
        CompareSR.DataSynchronizationSummaryPage_Description,
        DbHelpKeywords.DataSynchronizationSummaryPage);
    }

	/// <summary>
	/// Determines can wizard be displayed.
	/// </summary>
	/// <returns>true if wizard is valid; otherwise, false.</returns>
	
	protected override bool IsWizardValid()
	{
	  // The wizard's options are the comparison's combined options: the synchronization group is
	  // the one read here.
	  DataSynchronizationOptionGroup options = (Options as DataSynchronizationOptionGroup)
		?? ((Options as CombinedComparisonOptions)?.SynchronizationOptions as DataSynchronizationOptionGroup);
	  if (options != null &&
		  options.SynchronizeType == Devart.DbForge.SynchronizeType.Execute)
	  {

		// The target provider name is put into the confirmation text so the user sees which
		// database will be changed.
		string message = String.Format(CultureInfo.InvariantCulture,
		  CompareSR.DataSynchronizationWizardConfirmation, databaseSynchronization.TargetProvider.Name);

		// Declining the question stops the wizard before the base validation runs.
		if (!ServiceManager.Messages.AskQuestion(Window, message))
		{
		  return false;
		}
	  }

	  return base.IsWizardValid();
	}

	/// <summary>Generates the command line command and saves the compare settings as a script.</summary>

	public override void SaveAsCommandLine()
	{
	  if (FromSavedDocument)
	  {
		// The combined path is discarded, so this branch has no effect.
		Path.Combine(DefaultFilePath, databaseSynchronization.DocumentBaseName);
	  }
	  // A fresh synchronization object is built from the current comparison so the saved
	  // document's own options can serve as defaults.
	  DataSynchronization dataSync = (DataSynchronization) Container.Resolve<IDataSynchronization>();
	  dataSync.Initialize(databaseSynchronization.ComparisonResult, databaseSynchronization.Options,
		databaseSynchronization.SourceProvider, databaseSynchronization.TargetProvider);
	  dataSync.DocumentBaseName = databaseSynchronization.DocumentBaseName;

	  ComparisonReportFormatHelper formatHelper = Container.Resolve<ComparisonReportFormatHelper>();
	  formatHelper.Initialize(ComparisonType.Data);
	  // The keys "SynchronizeType" and "SynchronizationFileName" must match the option names in
	  // the options group.
	  SynchronizeType syncType = Options.GetValue<SynchronizeType>("SynchronizeType");
	  string syncFileName = Options.GetValue<string>("SynchronizationFileName");
	  // Default options are only filled when the wizard was opened from a saved document;
	  // otherwise the command line carries the current options alone.
	  CompareCommandLineParameters prms = new CompareCommandLineParameters
	  {
		ComparisonType = ComparisonType.Data,
		DefaultComparisonOptions = FromSavedDocument ? dataSync.Options.ComparisonOptions : null,
		DefaultSynchronizationOptions = FromSavedDocument ? dataSync.Options.SynchronizationOptions : null,
		ComparisonOptions = Options.ComparisonOptions,
		SynchronizationOptions = Options.SynchronizationOptions,
		SyncFile = syncType != SynchronizeType.Execute ? syncFileName : null,
		SynchronizeType = syncType,
		CompFile = FromSavedDocument ? SavedDocumentFilePath : null,
		ReportOptionGroup = formatHelper.OptionGroup
	  };
	  // A sync file is only passed when the script is saved rather than executed, as set in the
	  // parameters above.
	  CmdSettingsEditorForm cmdSettingsEditorForm = new CmdSettingsEditorForm(Container, 1831, UISR.DataComparison);

	  PgSqlComparisonCmdEditorBuilder builder = new PgSqlComparisonCmdEditorBuilder(Container, prms);
	  cmdSettingsEditorForm.Initialize(builder);
	  cmdSettingsEditorForm.SetHelpKeyword(DbHelpKeywords.DataComparisonCommandLine);
	  cmdSettingsEditorForm.ShowDialog();
	}    
  }
}
