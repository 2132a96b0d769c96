// Stand-in for the host IDE framework (Devart.Shell.Common.Category): a provider's category list, starting from its
// defaults, kept in the shell's settings folder (in memory when there is no shell), changes relayed to the category service.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Devart.Shell.Common.Category
{
    public abstract class CategoryProvider : ICategoryProvider
    {
        private readonly Guid providerId;
        private List<ICategory> categories;

        protected CategoryProvider(Guid providerId)
        {
            this.providerId = providerId;
        }

        protected abstract IList<ICategory> CreateDefaultCategories();

        private string FileName
        {
            get
            {
                string folder = ServiceManager.Shell?.GetDirectory(ShellDirectoryType.Settings);
                return string.IsNullOrEmpty(folder) ? null : Path.Combine(folder, "Categories-" + providerId.ToString("N") + ".xml");
            }
        }

        private List<ICategory> Categories
        {
            get
            {
                if (categories == null)
                    categories = Load() ?? CreateDefaultCategories().ToList();
                return categories;
            }
        }

        public IEnumerable<ICategory> GetCategories() => Categories.ToList();

        public void Add(ICategory category)
        {
            Categories.Add(category);
            Save();
            (ServiceManager.TryGetService<ICategoryService>() as CategoryService)?.OnCategoryAdded(category);
        }

        public void Update(Guid id, ICategory category)
        {
            int index = Categories.FindIndex(c => c.Id == id);
            if (index < 0)
                return;
            Categories[index] = category;
            Save();
        }

        public void Remove(Guid id)
        {
            ICategory category = Categories.FirstOrDefault(c => c.Id == id);
            if (category != null)
                Remove(category);
        }

        public void Remove(ICategory category)
        {
            if (Categories.RemoveAll(c => c.Id == category.Id) == 0)
                return;
            Save();
            (ServiceManager.TryGetService<ICategoryService>() as CategoryService)?.OnCategoryRemoved(category);
        }

        /// <summary>Goes back to the default categories.</summary>
        public void Reset()
        {
            categories = CreateDefaultCategories().ToList();
            Save();
        }

        private List<ICategory> Load()
        {
            string file = FileName;
            if (file == null || !File.Exists(file))
                return null;
            return XDocument.Load(file).Root.Elements("Category").Select(e => (ICategory)new Category(
                new Guid((string)e.Attribute("Id")), (string)e.Attribute("Name"),
                (CategoryShape)Enum.Parse(typeof(CategoryShape), (string)e.Attribute("Shape")),
                Color.FromArgb(int.Parse((string)e.Attribute("Color"))))).ToList();
        }

        private void Save()
        {
            string file = FileName;
            if (file == null)
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            new XDocument(new XElement("Categories", Categories.Select(c => new XElement("Category",
                new XAttribute("Id", c.Id), new XAttribute("Name", c.Name ?? string.Empty),
                new XAttribute("Shape", c.Shape), new XAttribute("Color", c.Color.ToArgb()))))).Save(file);
        }
    }
}
