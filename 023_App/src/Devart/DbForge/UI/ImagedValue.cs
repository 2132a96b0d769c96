namespace Devart.DbForge.UI
{
    /// <summary>A cell value shown as an image followed by a text; the text is what it displays as.</summary>
    public class ImagedValue
    {
        public ImagedValue(int imageId, string value)
        {
            ImageID = imageId;
            Value = value;
        }

        public int ImageID { get; }

        public string Value { get; }

        public override string ToString()
        {
            return Value;
        }
    }
}
