// Stand-in for DevExpress DevExpress.XtraEditors.CustomItemDisplayTextEventHandler.
namespace DevExpress.XtraEditors
{
    public delegate void CustomItemDisplayTextEventHandler(object sender, CustomItemDisplayTextEventArgs e);
}
