// Stand-in for DevExpress DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs: an editor button being pressed or clicked.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }
}
