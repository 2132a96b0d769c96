// Stand-in for DevExpress DevExpress.XtraEditors.Drawing.ButtonEditPainter: paints an editor with buttons (the WinForms controls paint themselves).
namespace DevExpress.XtraEditors.Drawing
{
    public class ButtonEditPainter
    {
    }
}
