// Stand-in for DevExpress.Utils.Svg.SvgImage: an SVG image kept as its text.
using System.IO;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public SvgImage(Stream stream)
        {
            using (var reader = new StreamReader(stream))
                Text = reader.ReadToEnd();
        }

        public string Text { get; }

        public static SvgImage FromStream(Stream stream) => new SvgImage(stream);
    }
}
