// Stand-in for DevExpress DevExpress.XtraEditors.BaseEdit: what every editor has, its EditValue. The stand-in editors derive from different
// WinForms controls, so it is an interface they implement.
namespace DevExpress.XtraEditors
{
    public interface BaseEdit
    {
        object EditValue { get; set; }
    }
}
