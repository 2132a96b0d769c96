// Stand-in for the host IDE framework (Devart.Shell): ids of the host's own images in the shared image list. The host's
// image tables are not in the repo; an id only has to be distinct (the stand-in list gives every id a blank slot).
namespace Devart.Shell
{
    public static class UIImage
    {
        public const int Error16 = -100;
    }
}
