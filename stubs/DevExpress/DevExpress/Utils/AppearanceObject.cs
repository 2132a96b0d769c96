// Stand-in for DevExpress DevExpress.Utils.AppearanceObject: the look of an editor's text (only the alignment is used).
namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public System.Drawing.Font Font { get; set; }

        public TextOptions TextOptions { get; } = new TextOptions();
    }
}
