using System.IO;
using System.Windows.Forms;
using Devart.Shell;
using Devart.Shell.Wizards;

namespace Devart.DbForge.Wizards
{
    /// <summary>The output page of the Data Export wizard: the file the rows go to.</summary>
    public class DataExportOutputPage : WizardPage
    {
        private readonly TextBox edFileName = new TextBox { Dock = DockStyle.Top, Name = "edFileName" };

        public DataExportOutputPage(IWizard wizard)
            : base(wizard)
        {
            var browse = new Button { Text = "Browse...", Dock = DockStyle.Top, Name = "btBrowse" };
            browse.Click += (sender, e) =>
            {
                using (var dialog = new SaveFileDialog { Filter = "CSV files (*.csv)|*.csv|Text files (*.txt)|*.txt|" + GlossaryRes.AnyFileFilter })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        edFileName.Text = dialog.FileName;
                }
            };
            Controls.Add(browse);
            Controls.Add(edFileName);
            Controls.Add(new Label { Text = "Output file:", Dock = DockStyle.Top });
        }

        private DataExportWizard ExportWizard => (DataExportWizard)Wizard;

        protected override void LoadStateInternal(bool reload)
        {
            if (string.IsNullOrEmpty(edFileName.Text) && !string.IsNullOrEmpty(ExportWizard.TableName))
                edFileName.Text = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), ExportWizard.TableName + ".csv");
        }

        protected override bool CanContinue => !string.IsNullOrWhiteSpace(edFileName.Text);

        public override void SaveState()
        {
            ExportWizard.FileName = edFileName.Text;
        }
    }
}
