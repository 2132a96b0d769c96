using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>Edits the row filters (WHERE conditions) of a compared object's sides.</summary>
    public class FilterForm : Form
    {
        private readonly TextBox tbSource = new TextBox { Dock = DockStyle.Top, Name = "tbSourceFilter" };
        private readonly TextBox tbTarget = new TextBox { Dock = DockStyle.Top, Name = "tbTargetFilter" };
        private DataComparisonObject item;

        public FilterForm()
        {
            Text = "Filter";
            Controls.Add(tbTarget);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = CompareSR.ReportTarget });
            Controls.Add(tbSource);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = CompareSR.ReportSource });
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                item.SourceFilter = tbSource.Text;
                item.TargetFilter = tbTarget.Text;
            };
            Controls.Add(ok);
        }

        public void Initialize(DataComparisonObject comparisonObject)
        {
            item = comparisonObject;
            tbSource.Text = item.SourceFilter;
            tbTarget.Text = item.TargetFilter;
        }
    }

    /// <summary>Shows the column pairs of a compared object (which are compared and which is the key).</summary>
    public class DataComparisonCustomColumnMappingForm : Form
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, Name = "listColumns" };

        public DataComparisonCustomColumnMappingForm()
        {
            Text = "Column Mapping";
            list.Columns.Add(CompareSR.ReportSource, 200);
            list.Columns.Add(CompareSR.ReportTarget, 200);
            list.Columns.Add("Key", 60);
            Controls.Add(list);
        }

        public void Initialize(DataComparisonObject comparisonObject)
        {
            list.Items.Clear();
            foreach (ColumnComparisonObject column in comparisonObject.CompareColumns)
                list.Items.Add(new ListViewItem(new[] { column.Source?.Name, column.Target?.Name, column.IsKey ? "yes" : string.Empty }));
        }
    }

    /// <summary>Pairs custom queries of the two sides (custom-query comparison).</summary>
    public class CustomQueriesMappingForm : Form
    {
        public CustomQueriesMappingForm()
        {
            Text = "Custom Queries";
        }
    }

    /// <summary>Edits the text of a custom query.</summary>
    public class CustomQueryEditControl : UserControl
    {
        private readonly TextBox tbQuery = new TextBox { Dock = DockStyle.Fill, Multiline = true, Name = "tbQuery" };

        public CustomQueryEditControl()
        {
            Controls.Add(tbQuery);
        }

        public string QueryText
        {
            get { return tbQuery.Text; }
            set { tbQuery.Text = value; }
        }
    }

    /// <summary>Asks the format and file of a comparison report.</summary>
    public class ComparisonReportWizard : Form
    {
        public ComparisonReportWizard(IIocContainer container)
        {
            Container = container;
            Text = CompareSR.ReportTitle;
        }

        protected IIocContainer Container { get; }
    }

    /// <summary>Exports a comparison side to a scripts folder.</summary>
    public interface IDataSourceExportForm
    {
        DialogResult ShowDialog(IWin32Window owner);
    }

    public class DataSourceExportForm : Form, IDataSourceExportForm
    {
        public DataSourceExportForm()
        {
            Text = "Export to Scripts Folder";
        }
    }

    /// <summary>Compares a single pair of objects for the comparison document.</summary>
    public class CompareController
    {
        public CompareController(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }
    }

    /// <summary>Compares the pairs that differ for the comparison document.</summary>
    public class DifferentCompareController : CompareController
    {
        public DifferentCompareController(IIocContainer container)
            : base(container)
        {
        }
    }
}
