using System;
using System.Linq;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Controls
{
    /// <summary>Picks the category of a connection among the provider's categories (or none).</summary>
    public class CategorySelectorControl : UserControl
    {
        private readonly Guid providerId;
        private readonly ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill, Name = "cbCategory" };
        private readonly Label caption = new Label { Text = "Category:", AutoSize = true, Dock = DockStyle.Left };

        public CategorySelectorControl(Guid providerId)
        {
            this.providerId = providerId;
            Height = 24;
            Controls.Add(comboBox);
            Controls.Add(caption);
            comboBox.DisplayMember = "Name";
        }

        /// <summary>The options page the categories are edited in.</summary>
        public string EditOptionsPath { get; set; }

        private void FillCategories()
        {
            if (comboBox.Items.Count > 0)
                return;
            comboBox.Items.Add(new CategoryItem(Guid.Empty, "(none)"));
            ICategoryProvider provider = ServiceManager.TryGetService<ICategoryService>()?.GetCategoryProvider(providerId);
            if (provider != null)
                foreach (ICategory category in provider.GetCategories())
                    comboBox.Items.Add(new CategoryItem(category.Id, category.Name));
        }

        public Guid CategoryId
        {
            get
            {
                FillCategories();
                return (comboBox.SelectedItem as CategoryItem)?.Id ?? Guid.Empty;
            }
            set
            {
                FillCategories();
                comboBox.SelectedItem = comboBox.Items.Cast<CategoryItem>().FirstOrDefault(i => i.Id == value) ?? comboBox.Items[0];
            }
        }

        private sealed class CategoryItem
        {
            public CategoryItem(Guid id, string name)
            {
                Id = id;
                Name = name;
            }

            public Guid Id { get; }

            public string Name { get; }

            public override string ToString() => Name;
        }
    }
}
