using System;
using System.Linq;
using System.Windows.Forms;
using Devart.Shell;
using Devart.Shell.Wizards;

namespace Devart.DbForge.Compare.Wizards
{
    /// <summary>Where the synchronization goes: the script to a file, or executed on the target.</summary>
    public class DatabaseSynchronizationOutputPage : WizardPage
    {
        public const string OutputPageId = "PageSynchronizationOutput";

        protected readonly RadioButton rbSaveToFile = new RadioButton { Text = "&Save the script to a file", Name = "rbSaveToFile", Dock = DockStyle.Top, Checked = true };
        protected readonly RadioButton rbExecute = new RadioButton { Text = "&Execute the script directly against the target database", Name = "rbExecute", Dock = DockStyle.Top };
        protected readonly TextBox tbFileName = new TextBox { Name = "tbFileName", Dock = DockStyle.Top };

        public DatabaseSynchronizationOutputPage(IWizard wizard)
            : base(wizard)
        {
            Controls.Add(tbFileName);
            Controls.Add(rbSaveToFile);
            Controls.Add(rbExecute);
            rbSaveToFile.CheckedChanged += OnSaveToFileCheckedChanged;
        }

        protected IOptionGroup Options => ((DatabaseSynchronizationWizard<DataComparisonObject>)Wizard).Options;

        protected override void LoadStateInternal(bool reload)
        {
            bool execute = Options.GetValue<SynchronizeType>("SynchronizeType") == SynchronizeType.Execute;
            rbExecute.Checked = execute;
            rbSaveToFile.Checked = !execute;
            tbFileName.Text = Options.GetValue<string>("SynchronizationFileName");
            OnSaveToFileCheckedChanged(null, EventArgs.Empty);
        }

        protected void OnSaveToFileCheckedChanged(object sender, EventArgs e)
        {
            tbFileName.Enabled = rbSaveToFile.Checked;
        }

        public override void SaveState()
        {
            Options.SetValue("SynchronizeType", rbExecute.Checked ? SynchronizeType.Execute : SynchronizeType.File);
            Options.SetValue("SynchronizationFileName", tbFileName.Text);
        }
    }

    public class DataSynchronizationOutputPage : DatabaseSynchronizationOutputPage
    {
        public DataSynchronizationOutputPage(IWizard wizard)
            : base(wizard)
        {
        }
    }

    /// <summary>The synchronization options (the option group named by OptionsId) in a grid.</summary>
    public class DatabaseSynchronizationOptionsPage : WizardPage
    {
        public const string OptionsPageId = "PageSynchronizationOptions";

        protected readonly PropertyGrid optionsEditControl = new PropertyGrid { Name = "optionsEditControl", Dock = DockStyle.Fill, ToolbarVisible = false };

        public DatabaseSynchronizationOptionsPage(IWizard wizard)
            : base(wizard)
        {
            Controls.Add(optionsEditControl);
        }

        protected virtual string OptionsId => "DataSynchronization";

        protected virtual bool ShowDescription => true;

        protected virtual bool ShowInGrid => true;

        protected virtual bool CanBackup => true;

        public DatabaseSynchronizationWizard<DataComparisonObject> DatabaseSynchronizationWizard => (DatabaseSynchronizationWizard<DataComparisonObject>)Wizard;

        protected override void LoadStateInternal(bool reload)
        {
            optionsEditControl.HelpVisible = ShowDescription;
            optionsEditControl.SelectedObject = DatabaseSynchronizationWizard.Options.SynchronizationOptions;
        }
    }

    public class DataSynchronizationOptionsPage : DatabaseSynchronizationOptionsPage
    {
        public DataSynchronizationOptionsPage(IWizard wizard)
            : base(wizard)
        {
        }
    }

    /// <summary>What the synchronization will do: per object the rows deleted, updated and inserted.</summary>
    public class DatabaseSynchronizationSummaryPage<T> : WizardPage where T : IComparisonObject
    {
        public const string SummaryPageId = "PageSynchronizationSummary";

        private readonly TextBox tbSummary = new TextBox { Name = "tbSummary", Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public DatabaseSynchronizationSummaryPage(IWizard wizard)
            : base(wizard)
        {
            Controls.Add(tbSummary);
        }

        protected override void LoadStateInternal(bool reload)
        {
            DataComparison comparison = ((DatabaseSynchronizationWizard<T>)Wizard).Synchronization.ComparisonResult;
            tbSummary.Lines = comparison.Result.Objects.Where(o => o.Included && o.Status == ComparisonStatus.Different)
                .Select(o => string.Format(System.Globalization.CultureInfo.CurrentCulture, CompareSR.CmdLineDifferent, o.Different.Count, o.OnlyInSource.Count, o.OnlyInTarget.Count) + ": " + o.Name)
                .ToArray();
        }
    }
}
