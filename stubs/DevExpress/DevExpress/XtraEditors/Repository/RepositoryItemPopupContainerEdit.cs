// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit: the settings and events of
// a popup container edit (the panel it drops down, its sizes, the value asked for on close).
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }

        public Size PopupFormSize { get; set; }

        public Size PopupFormMinSize { get; set; }

        public bool ShowPopupCloseButton { get; set; }

        protected virtual EditorClassInfo EditorClassInfo => null;

        /// <summary>Raised before the popup opens; Cancel keeps it closed.</summary>
        public event CancelEventHandler QueryPopUp;

        /// <summary>Raised when the popup closes with OK; the handler sets the new value.</summary>
        public event QueryResultValueEventHandler QueryResultValue;

        public event CustomDisplayTextEventHandler CustomDisplayText;

        internal bool RaiseQueryPopUp()
        {
            var args = new CancelEventArgs();
            QueryPopUp?.Invoke(this, args);
            return !args.Cancel;
        }

        internal object RaiseQueryResultValue(object value)
        {
            var args = new QueryResultValueEventArgs(value);
            QueryResultValue?.Invoke(this, args);
            return args.Value;
        }

        internal string RaiseCustomDisplayText(object value)
        {
            var args = new CustomDisplayTextEventArgs(value, value?.ToString() ?? string.Empty);
            CustomDisplayText?.Invoke(this, args);
            return args.DisplayText;
        }
    }
}
