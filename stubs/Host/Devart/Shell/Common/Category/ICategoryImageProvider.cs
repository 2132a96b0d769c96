// Stand-in for the host IDE framework (Devart.Shell.Common.Category): draws the mark of a category.
using System.Drawing;

namespace Devart.Shell.Common.Category
{
    public interface ICategoryImageProvider
    {
        Image GetImage(ICategory category);

        /// <summary>Forgets the images drawn (the categories changed).</summary>
        void Reset();
    }
}
