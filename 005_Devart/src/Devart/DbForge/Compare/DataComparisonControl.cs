using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Devart.DbForge.Compare.Cache;
using Devart.DbForge.Compare.Wizards;
using Devart.Shell;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// The data comparison document: the compared objects with their row counts and, for the selected object, its
    /// differing rows; the toolbar refreshes the comparison, writes a report and opens the synchronization wizard.
    /// </summary>
    public abstract class DataComparisonControl : ComparisonControl<DataComparisonObject>
    {
        private readonly DataGridView objectsGrid = NewGrid("gridObjects");
        private readonly DataGridView rowsGrid = NewGrid("gridRows");
        private readonly ToolStrip toolBar = new ToolStrip { Name = "toolBar" };

        protected DataComparisonControl(IIocContainer container)
            : base(container)
        {
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(objectsGrid);
            split.Panel2.Controls.Add(rowsGrid);
            Controls.Add(split);
            Controls.Add(toolBar);
            toolBar.Items.Add(new ToolStripButton("Refresh", null, (s, e) => Run(() => { Comparison.Compare(); ShowResult(); })) { Name = "btRefresh" });
            toolBar.Items.Add(new ToolStripButton("Synchronize...", null, (s, e) => Run(Synchronize)) { Name = "btSynchronize" });
            toolBar.Items.Add(new ToolStripButton("Report...", null, (s, e) => Run(ReportWithDialog)) { Name = "btReport" });
            foreach (string column in new[] { CompareSR.ReportObject, CompareSR.ReportStatus, CompareSR.ReportDifferent, CompareSR.ReportOnlyInSource, CompareSR.ReportOnlyInTarget, CompareSR.ReportIdentical })
                objectsGrid.Columns.Add(column, column);
            objectsGrid.SelectionChanged += (s, e) => ShowRows(objectsGrid.CurrentRow?.Tag as DataComparisonObject);
            rowsGrid.CellFormatting += OnRowsCellFormatting;
        }

        private static DataGridView NewGrid(string name) => new DataGridView
        {
            Dock = DockStyle.Fill, Name = name, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public DataComparison Comparison { get; set; }

        public DataGridView ObjectsGrid => objectsGrid;

        public DataGridView RowsGrid => rowsGrid;

        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                if (!HandleException(this, e))
                    throw;
            }
        }

        /// <summary>Shows the comparison's objects.</summary>
        public void ShowResult()
        {
            objectsGrid.Rows.Clear();
            foreach (DataComparisonObject item in Comparison.Result.Objects)
            {
                int row = objectsGrid.Rows.Add(item.Name, item.Status.ToString(), item.Different.Count, item.OnlyInSource.Count, item.OnlyInTarget.Count, item.Identical.Count);
                objectsGrid.Rows[row].Tag = item;
            }
            ShowRows(Comparison.Result.Objects.FirstOrDefault());
        }

        /// <summary>Shows the differing rows of the object: a source and a target line per different row, then the one-side rows.</summary>
        public void ShowRows(DataComparisonObject item)
        {
            rowsGrid.Rows.Clear();
            rowsGrid.Columns.Clear();
            if (item == null)
                return;
            rowsGrid.Columns.Add("Side", string.Empty);
            foreach (ColumnComparisonObject column in item.CompareColumns)
                rowsGrid.Columns.Add(column.Name, column.Name);
            foreach (ComparingRecords pair in item.Different)
            {
                AddRow(CompareSR.ReportSource, pair.Source);
                AddRow(CompareSR.ReportTarget, pair.Target);
            }
            foreach (Record record in item.OnlyInSource)
                AddRow(CompareSR.ReportOnlyInSource, record);
            foreach (Record record in item.OnlyInTarget)
                AddRow(CompareSR.ReportOnlyInTarget, record);
        }

        private void AddRow(string side, Record record)
        {
            var values = new object[record.Values.Length + 1];
            values[0] = side;
            Array.Copy(record.Values, 0, values, 1, record.Values.Length);
            rowsGrid.Rows.Add(values);
        }

        private void OnRowsCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex <= 0 || e.Value == null)
                return;
            object value = e.Value;
            DataGridViewColumn column = rowsGrid.Columns[e.ColumnIndex];
            var args = new CustomColumnDisplayTextEventArgs(new GridColumn(column.Name, column.HeaderText) { ColumnType = value.GetType() }, value,
                value is DBNull ? "NULL" : Container.Resolve<ValueFormatter>().Format(value));
            ConfigureGridViewDisplayText(args);
            e.Value = args.DisplayText;
            e.FormattingApplied = true;
        }

        /// <summary>Sets the text a grid cell shows for its value.</summary>
        protected virtual void ConfigureGridViewDisplayText(CustomColumnDisplayTextEventArgs e)
        {
        }

        protected virtual ComparisonReportOptionGroup CraeteComaprisonReportOptions()
        {
            return new ComparisonReportOptionGroup { EnabledReports = ReportType.Html };
        }

        protected virtual IReportRenderer CreateRenderer(ComparisonReportOptionGroup options)
        {
            throw new ArgumentException("options");
        }

        /// <summary>Writes the report of the comparison in the format and to the file of the options.</summary>
        public void GenerateReport(ReportType reportType, string fileName)
        {
            ComparisonReportOptionGroup options = CraeteComaprisonReportOptions();
            options.ReportType = reportType;
            options.FileName = fileName;
            IReportRenderer renderer = CreateRenderer(options);
            try
            {
                renderer.Render(fileName);
            }
            finally
            {
                (renderer as IDisposable)?.Dispose();
            }
        }

        private void ReportWithDialog()
        {
            ComparisonReportOptionGroup options = CraeteComaprisonReportOptions();
            using (var dialog = new SaveFileDialog { Filter = "HTML (*.html)|*.html|Excel (*.xlsx)|*.xlsx|CSV (*.csv)|*.csv", FileName = "DataComparisonReport" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                ReportType type = dialog.FilterIndex == 2 ? ReportType.Xlsx : dialog.FilterIndex == 3 ? ReportType.Csv : ReportType.Html;
                if ((options.EnabledReports & type) == 0)
                    return;
                GenerateReport(type, dialog.FileName);
            }
        }

        /// <summary>Opens the synchronization wizard on the comparison result.</summary>
        public DatabaseSynchronizationWizard<DataComparisonObject> CreateSynchronizationWizard()
        {
            var wizard = Container.Resolve<DatabaseSynchronizationWizard<DataComparisonObject>>();
            wizard.Initialize(Comparison);
            return wizard;
        }

        private void Synchronize()
        {
            using (DatabaseSynchronizationWizard<DataComparisonObject> wizard = CreateSynchronizationWizard())
                if (wizard.ShowDialog(this) == DialogResult.OK)
                {
                    Comparison.Compare();
                    ShowResult();
                }
        }
    }
}
