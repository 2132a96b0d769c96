// Stand-in for the host IDE framework (Devart.Shell): a connection (document) category.
using System;
using System.Drawing;

namespace Devart.Shell
{
    public interface ICategory
    {
        Guid Id { get; }

        string Name { get; }

        CategoryShape Shape { get; }

        Color Color { get; }
    }
}
