// Stand-in for DevExpress DevExpress.XtraEditors.IStyleController: a control (a layout control) whose look its editors follow.
namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
    }
}
