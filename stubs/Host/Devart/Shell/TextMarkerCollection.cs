// Stand-in for the host IDE framework (Devart.Shell): the marks of an editor (kept; the plain editor does not paint them).
using System.Collections.Generic;

namespace Devart.Shell
{
    public class TextMarkerCollection : List<TextMarker>
    {
        public ITextMarker Add(TextMarkerType type, TextSpan span)
        {
            var marker = new TextMarker(type, span) { Owner = this };
            Add(marker);
            return marker;
        }

        public void RemoveAll() => Clear();
    }
}
