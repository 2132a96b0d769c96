// Stand-in for DevExpress DevExpress.Utils.AppearanceOptions: which settings of an appearance apply.
namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }

        public bool UseFont { get; set; }

        public bool UseBackColor { get; set; }
    }
}
