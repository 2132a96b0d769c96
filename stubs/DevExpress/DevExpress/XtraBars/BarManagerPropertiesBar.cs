// Stand-in for DevExpress DevExpress.XtraBars.BarManagerPropertiesBar: how bars draw their items.
namespace DevExpress.XtraBars
{
    public class BarManagerPropertiesBar
    {
        public bool ScaleIcons { get; set; } = true;
    }
}
