/*
 * Data comparison wizard for PostgreSQL. It widens the wizard's minimal size, with a larger
 * correction for a Russian UI culture, and allows saving the settings to a command line. It
 * registers the connections, options and mapping pages, each with an id, caption, description and
 * help keyword.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Wizards;
using Devart.DbForge.Compare.ConsoleMode;
using Devart.DbForge.Compare.CommadLineSettingsEditor;
using Devart.DbForge.UI.CommadLineSettingsEditor;

using Devart.Shell;
using Devart.Shell.Wizards;

using Devart.Shell.Common;
using Devart.DbForge.Utils;
using Devart.DbForge.Common;

namespace Devart.DbForge.Compare.Wizards.PostgreSql
{
  /// <summary>This is the main data comparison wizard class.</summary>
  ///
  public class PgSqlDataComparisonWizard : DataComparisonWizard
  {
    public PgSqlDataComparisonWizard(IIocContainer container)
      : base(container)
    {
      // Default correction adds 120 pixels of width and no height.
      MinimalSizeCorrection = new Point(120, 0);
      // The culture's two-letter language name is compared case-insensitively with the invariant
      // culture, so "RU" or "ru" both pick the larger correction of 180 by 50.
      if (string.Compare(ServiceManager.Shell.Culture.TwoLetterISOLanguageName, "ru", StringComparison.InvariantCultureIgnoreCase) == 0)
      {
        MinimalSizeCorrection = new Point(180, 50);
      }
    }

    /// <summary>Gets a value indicating whether save compare settings as script is supported.</summary>

    /// <value>True.</value>

    protected override bool AllowSaveToCommandLine
    {
      get { return true; }
    }

    /// <summary>Registers wizard pages.</summary>

    protected override void RegisterPages()
    {
      // The PostgreSQL connections page is registered here under the shared
      // "PageDataComparisonConnections" id.
      RegisterPage(typeof(PgSqlDataComparisonConnectionsPage), "PageDataComparisonConnections",
        CompareSR.ComparisonSourceTargetPageCaption,
        CompareSR.ComparisonSourceTargetPageDescription,
        DbHelpKeywords.DataComparisonConnectionsPage);

      // The options page uses the PostgreSQL type but the shared captions and help keyword.
      RegisterPage(typeof(PgSqlDataComparisonOptionsPage), "PageDataComparisonOptions",
        CompareSR.DataComparisonOptionsPage_Caption,
        CompareSR.DataComparisonOptionsPage_Description,
        DbHelpKeywords.DataComparisonOptionsPage);

      // The mapping page is the PostgreSQL subclass that adds the schema-mapping toolbar button.
      RegisterPage(typeof(PgSqlDataComparisonMappingPage), "PageComparisonMapping",
        CompareSR.DataComparisonMappingPage_Caption,
        CompareSR.DataComparisonMappingPage_Description,
        DbHelpKeywords.DataComparisonMappingPage);

    }
  }
}
