// Stand-in for DevExpress DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs: the value a cell editor is about to store; Valid=false refuses it with ErrorText.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public bool Valid { get; set; } = true;

        public string ErrorText { get; set; }
    }
}
