// Stand-in for the host IDE framework (Devart.Shell.Common.Category): a category value.
using System;
using System.Drawing;

namespace Devart.Shell.Common.Category
{
    public class Category : ICategory
    {
        public Category(Guid id, string name, CategoryShape shape, Color color)
        {
            Id = id;
            Name = name;
            Shape = shape;
            Color = color;
        }

        public Guid Id { get; }

        public string Name { get; }

        public CategoryShape Shape { get; }

        public Color Color { get; }
    }
}
