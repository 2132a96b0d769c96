using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Devart.Shell;
using Devart.Shell.Wizards;

namespace Devart.DbForge.Compare.Wizards
{
    /// <summary>
    /// The wizard page that shows the mapped object pairs (check the ones to compare) with a toolbar; the page's
    /// controller does the mapping.
    /// </summary>
    public class DatabaseComparisonMappingPage : WizardPage
    {
        public const string CmdSelectAll = "biSelectAll";
        public const string CmdUnselectAll = "biUnselectAll";
        public const string CmdRefresh = "biRefresh";
        public const string CmdMapColumns = "biMapColumns";

        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, Name = "gridMapping", AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public DatabaseComparisonMappingPage(IWizard wizard)
            : base(wizard)
        {
            BarManager = new BarManager();
            ToolBar = new Bar { BarName = "Mapping" };
            BarManager.Bars.Add(ToolBar);
            foreach (string[] item in new[]
            {
                new[] { CmdSelectAll, "Select All" }, new[] { CmdUnselectAll, "Unselect All" }, new[] { CmdRefresh, "Refresh" }, new[] { CmdMapColumns, "Mapping..." }
            })
            {
                var button = new BarButtonItem { Name = item[0], Caption = item[1] };
                button.ItemClick += (s, e) => ToolBarItemClick?.Invoke(this, e);
                BarManager.Items.Add(button);
                ToolBar.LinksPersistInfo.Add(new LinkPersistInfo(button));
            }
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Included", HeaderText = string.Empty, Width = 30, FillWeight = 10 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Source", HeaderText = CompareSR.ReportSource, ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Target", HeaderText = CompareSR.ReportTarget, ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Key", HeaderText = "Key", ReadOnly = true });
            grid.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == 0 && grid.Rows[e.RowIndex].Tag is DataComparisonObject item)
                    item.Included = (bool)grid.Rows[e.RowIndex].Cells[0].Value;
            };
            Controls.Add(grid);
            ToolBar.ToolStrip.Dock = DockStyle.Top;
            Controls.Add(ToolBar.ToolStrip);
        }

        public BarManager BarManager { get; }

        public Bar ToolBar { get; }

        public DataGridView Grid => grid;

        public event ItemClickEventHandler ToolBarItemClick;

        public virtual void EnableToolBarButton(string buttonName, bool enabled)
        {
            BarItem item = BarManager.Items.FirstOrDefault(i => i.Name == buttonName);
            if (item != null)
                item.Enabled = enabled;
        }

        /// <summary>Shows the pairs of the comparison.</summary>
        public void ShowObjects(DataComparison comparison)
        {
            grid.Rows.Clear();
            foreach (DataComparisonObject item in comparison.Result.Objects)
            {
                int row = grid.Rows.Add(item.Included, item.Source?.FullName, item.Target?.FullName, string.Join(", ", item.KeyColumns.Select(c => c.Name)));
                grid.Rows[row].Tag = item;
                if (item.Status == ComparisonStatus.NotComparable)
                    grid.Rows[row].Cells[0].ReadOnly = true;
            }
        }

        protected override void LoadStateInternal(bool reload)
        {
            var wizard = (DataComparisonWizard)Wizard;
            if (Controller == null)
            {
                Controller = wizard.Container.Resolve<DataComparisonMappingPageController>();
                Controller.Initialize(wizard, this, wizard.Comparison, ServiceManager.Messages);
            }
            Controller.LoadMapping();
        }

        public DataComparisonMappingPageController Controller { get; private set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Controller?.Dispose(true);
            base.Dispose(disposing);
        }
    }

    /// <summary>The mapping page of the data comparison wizard.</summary>
    public class DataComparisonMappingPage : DatabaseComparisonMappingPage
    {
        public DataComparisonMappingPage(IWizard wizard)
            : base(wizard)
        {
        }
    }
}
