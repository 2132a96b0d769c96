// Stand-in for the host IDE framework (Devart.Shell): a mark on a range of an editor's text.
namespace Devart.Shell
{
    public class TextMarker
    {
        public TextMarker(TextMarkerType type, TextSpan span)
        {
            Type = type;
            Span = span;
        }

        public TextMarkerType Type { get; }

        public TextSpan Span { get; }
    }
}
