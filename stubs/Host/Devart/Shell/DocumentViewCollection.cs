// Stand-in for the host IDE framework (Devart.Shell): the views a document window has.
using System.Collections.ObjectModel;

namespace Devart.Shell
{
    public class DocumentViewCollection : Collection<IDocumentView>
    {
        /// <summary>The view of the name; null when the window has none.</summary>
        public IDocumentView Find(string name)
        {
            foreach (IDocumentView view in this)
            {
                if (view.Name == name)
                    return view;
            }
            return null;
        }

        public bool Contains(string name) => Find(name) != null;
    }
}
