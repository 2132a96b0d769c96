// Stand-in for DevExpress DevExpress.XtraBars.StandaloneBarDockControl: a dock panel placed anywhere on a form; a bar whose
// StandaloneBarDockControl it is shows its items in it.
namespace DevExpress.XtraBars
{
    public class StandaloneBarDockControl : BarDockControl
    {
        public bool AutoSizeInLayoutControl { get; set; }
    }
}
