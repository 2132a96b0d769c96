/*
 * Options page of the PostgreSQL data synchronization wizard. Its options are kept under the
 * "PgSqlDataSynchronization" id and are shown with descriptions in a grid. Backup is turned off.
 * Saving state also makes the wizard rebuild its page sequence.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.Wizards;

using Devart.Shell;
using Devart.Shell.Wizards;

using Devart.Shell.Common;

namespace CompareAdapters
{
  internal class PgSqlDataSynchronizationOptionsPage : DataSynchronizationOptionsPage
  {
    public PgSqlDataSynchronizationOptionsPage(IWizard wizard) : base(wizard)
    {
      InitializeComponent();

      // The options editor is sized to the page (500 by 430 from InitializeComponent), with layout
      // suspended so it is laid out once.
      SuspendLayout();
      optionsEditControl.Size = Size;
      ResumeLayout(false);
      PerformLayout();
    }

    protected override string OptionsId
    {
      get
      {
        return "PgSqlDataSynchronization";
      }
    }

    protected override bool ShowDescription
    {
      get { return true; }
    }

    protected override bool ShowInGrid
    {
      get { return true; }
    }

    /// <summary>
    /// Saves the current state of UI controls.
    /// </summary>
    ///
    public override void SaveState()
    {
      // The base save runs first, so ChangeSequence works from the options just stored.
      base.SaveState();
      ((Wizard)DatabaseSynchronizationWizard).ChangeSequence();
    }

    protected override bool CanBackup
    {
      // Returning false turns off the backup option on this page.
      get { return false; }
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    ///
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // SqlDataSynchronizationOptionsPage
      // 
      this.Size = new System.Drawing.Size(500, 430);
      this.MinimumSize = new System.Drawing.Size(500, 430);
      this.Name = "SqlDataSynchronizationOptionsPage";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
