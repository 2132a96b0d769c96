// Stand-in for DevExpress DevExpress.XtraBars.BarManagerController: the shared look settings of a bar manager.
namespace DevExpress.XtraBars
{
    public class BarManagerController
    {
        public BarManagerPropertiesBar PropertiesBar { get; } = new BarManagerPropertiesBar();
    }
}
