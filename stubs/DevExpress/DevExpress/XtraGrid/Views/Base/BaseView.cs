// Stand-in for DevExpress DevExpress.XtraGrid.Views.Base.BaseView: a view a grid control shows its data in.
namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView
    {
        public string Name { get; set; }
    }
}
