// Stand-in for the host IDE framework (Devart.Shell): the kinds of marks an editor puts on text.
namespace Devart.Shell
{
    public enum TextMarkerType
    {
        Marker1,
        Marker2,
        Marker3,
        FindExtended,
        RenameMarker,
        RenameMarkerSelected,
        Error
    }
}
