// Stand-in for the host IDE framework (Devart.Shell.Controls.RepositoryItemCategory): a grid cell editor listing
// categories by name, with the category id as the value.
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Devart.Shell.Controls
{
    public class RepositoryItemCategory : RepositoryItemImageComboBox
    {
        public void Fill(IEnumerable<ICategory> categories)
        {
            Items.Clear();
            foreach (ICategory category in categories)
                Items.Add(new ImageComboBoxItem(category.Name, category.Id));
        }
    }
}
