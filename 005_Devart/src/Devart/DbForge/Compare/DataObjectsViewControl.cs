using System.Collections.Generic;
using System.Windows.Forms;

namespace Devart.DbForge.Compare
{
    /// <summary>Lists tables or views by schema and name.</summary>
    public class DataObjectsViewControl : UserControl
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, Name = "listObjects" };

        public DataObjectsViewControl()
        {
            list.Columns.Add("Schema", 150);
            list.Columns.Add("Name", 250);
            Controls.Add(list);
        }

        public void Fill(IEnumerable<IDbTable> tables)
        {
            list.Items.Clear();
            foreach (IDbTable table in tables)
                list.Items.Add(new ListViewItem(new[] { GetTableSchema(table), table.Name }) { Tag = table });
        }

        protected virtual string GetTableSchema(IDbTable table)
        {
            return table.Owner;
        }
    }
}
