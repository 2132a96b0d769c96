// Stand-in for DevExpress DevExpress.XtraEditors.Controls.QueryResultValueEventArgs: the value a closing popup gives its editor.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }
}
