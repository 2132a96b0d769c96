// Stand-in for the host IDE framework (Devart.Shell): a mark on a range of an editor's text.
namespace Devart.Shell
{
    public class TextMarker : ITextMarker
    {
        public TextMarker(TextMarkerType type, TextSpan span)
        {
            Type = type;
            TextSpan = span;
        }

        public TextMarkerType Type { get; }

        public TextSpan TextSpan { get; }

        internal TextMarkerCollection Owner { get; set; }

        /// <summary>Takes the mark off the editor.</summary>
        public void Delete()
        {
            Owner?.Remove(this);
            Owner = null;
        }
    }
}
