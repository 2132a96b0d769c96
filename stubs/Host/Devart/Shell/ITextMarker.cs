// Stand-in for the host IDE framework (Devart.Shell): a mark on an editor's text.
namespace Devart.Shell
{
    public interface ITextMarker
    {
        TextMarkerType Type { get; }

        TextSpan TextSpan { get; }

        void Delete();
    }
}
