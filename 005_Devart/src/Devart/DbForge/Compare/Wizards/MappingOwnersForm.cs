using System.Linq;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Compare.Wizards
{
    /// <summary>Lists the source schemas with the target schema each is compared with (none: not compared).</summary>
    public class DataMappingOwnersControl : UserControl
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, Name = "gridSchemas", AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public DataMappingOwnersControl()
        {
            Controls.Add(grid);
        }

        public DataGridView Grid => grid;

        public void Fill(ISchemaMapping mapping)
        {
            grid.Columns.Clear();
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Source", HeaderText = CompareSR.ReportSource, ReadOnly = true });
            var target = new DataGridViewComboBoxColumn { Name = "Target", HeaderText = CompareSR.ReportTarget };
            target.Items.Add(string.Empty);
            foreach (string schema in mapping.MappingData.TargetSchemas)
                target.Items.Add(schema);
            grid.Columns.Add(target);
            foreach (string source in mapping.MappingData.SourceSchemas)
            {
                SchemaMappingObject item = mapping.MappingData.SchemasMap.TryGetValue(source, out var list) ? list[0] : null;
                grid.Rows.Add(source, item != null && item.Included ? item.TargetSchema ?? string.Empty : string.Empty);
            }
        }

        public void Apply(ISchemaMapping mapping)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                string target = row.Cells[1].Value as string;
                mapping.SetMapping((string)row.Cells[0].Value, string.IsNullOrEmpty(target) ? null : target);
            }
        }
    }

    /// <summary>The schema mapping dialog of a data comparison.</summary>
    public class MappingOwnersForm : Form
    {
        private ISchemaMapping mapping;
        private DataMappingOwnersControl control;

        public MappingOwnersForm()
        {
            Text = "Schema Mapping";
            Width = 500;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "btCancel" };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Name = "btOk" };
            ok.Click += (s, e) => control?.Apply(mapping);
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public void Initialize(IStorageComparison comparison, ISchemaMapping schemaMapping, DataMappingOwnersControl ownersControl, object options)
        {
            mapping = schemaMapping;
            control = ownersControl;
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            control.BringToFront();
            control.Fill(mapping);
        }
    }
}
