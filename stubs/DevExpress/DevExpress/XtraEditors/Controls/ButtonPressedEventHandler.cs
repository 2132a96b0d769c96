// Stand-in for DevExpress DevExpress.XtraEditors.Controls.ButtonPressedEventHandler.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
