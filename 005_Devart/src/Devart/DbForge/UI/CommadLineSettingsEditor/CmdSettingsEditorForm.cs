using System.IO;
using System.Windows.Forms;
using Devart.DbForge.Compare.CommadLineSettingsEditor;
using Devart.Shell;

namespace Devart.DbForge.UI.CommadLineSettingsEditor
{
    /// <summary>Shows the command line of a comparison set up in a wizard and saves it to a command file.</summary>
    public class CmdSettingsEditorForm : Form
    {
        private readonly TextBox tbCommandLine = new TextBox { Dock = DockStyle.Fill, Multiline = true, WordWrap = true, Name = "tbCommandLine", ScrollBars = ScrollBars.Vertical };
        private readonly Button btSave = new Button { Text = "&Save...", Name = "btSave" };
        private readonly Button btSourceTarget = new Button { Text = "Source and &Target...", Name = "btSourceTarget", AutoSize = true };
        private ComparisonCmdEditorBuilder builder;

        public CmdSettingsEditorForm(IIocContainer container, int imageIndex, string caption)
        {
            Container = container;
            Text = caption;
            Width = 640;
            Height = 300;
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var close = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Name = "btClose" };
            buttons.Controls.Add(close);
            buttons.Controls.Add(btSave);
            buttons.Controls.Add(btSourceTarget);
            btSourceTarget.Click += (s, e) => ChooseSourceTarget();
            btSave.Click += (s, e) =>
            {
                using (var dialog = new SaveFileDialog { Filter = "Command files (*.bat)|*.bat|All files (*.*)|*.*", FileName = "DataComparison.bat" })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        SaveToFile(dialog.FileName);
            };
            Controls.Add(tbCommandLine);
            Controls.Add(buttons);
            CancelButton = close;
        }

        protected IIocContainer Container { get; }

        public string HelpKeyword { get; private set; }

        public string CommandLine => tbCommandLine.Text;

        public void Initialize(ComparisonCmdEditorBuilder builder)
        {
            this.builder = builder;
            tbCommandLine.Text = builder.GetCommandLine();
        }

        /// <summary>Asks the comparison's source and target (the sides the wizard's parameters lack) and rewrites the command line.</summary>
        private void ChooseSourceTarget()
        {
            using (var form = Container.Resolve<Devart.DbForge.Compare.DatabaseComparisonDestinationForm>(builder.Parameters.ComparisonType, true))
                if (form.ShowDialog(this) == DialogResult.OK)
                    SetSourceTarget(form.SourceProvider, form.TargetProvider);
        }

        public void SetSourceTarget(Devart.DbForge.IMetadataProvider source, Devart.DbForge.IMetadataProvider target)
        {
            builder.Parameters.SourceProvider = source;
            builder.Parameters.TargetProvider = target;
            tbCommandLine.Text = builder.GetCommandLine();
        }

        public void SetHelpKeyword(string helpKeyword)
        {
            HelpKeyword = helpKeyword;
        }

        /// <summary>Writes the command line (after the program's path) to a command file.</summary>
        public void SaveToFile(string fileName)
        {
            File.WriteAllText(fileName, "\"" + System.Reflection.Assembly.GetEntryAssembly()?.Location + "\" " + tbCommandLine.Text + System.Environment.NewLine);
        }
    }
}
