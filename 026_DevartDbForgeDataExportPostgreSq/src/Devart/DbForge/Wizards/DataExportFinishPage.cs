using System.Windows.Forms;
using Devart.Shell;
using Devart.Shell.Wizards;

namespace Devart.DbForge.Wizards
{
    /// <summary>The last page of the Data Export wizard: what will be exported; Finish runs it.</summary>
    public class DataExportFinishPage : WizardPage
    {
        private readonly Label summary = new Label { Dock = DockStyle.Fill, Name = "lbSummary" };

        public DataExportFinishPage(IWizard wizard)
            : base(wizard)
        {
            Controls.Add(summary);
        }

        protected override void LoadStateInternal(bool reload)
        {
            var wizard = (DataExportWizard)Wizard;
            summary.Text = "Table: " + wizard.SchemaName + "." + wizard.TableName + "\r\nFile: " + wizard.FileName;
        }
    }
}
