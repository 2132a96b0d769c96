// Stand-in for the host IDE framework (Devart.Shell.Controls.RepositoryItemTimeEdit): settings of the grid's time cell editor.
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace Devart.Shell.Controls
{
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        private MaskProperties mask;

        public EditorClassInfo EditorInfo => CreateEditorClassInfo();

        public MaskProperties Mask => mask ?? (mask = CreateMaskProperties());

        /// <summary>The value as the provider stores it (providers convert; here it stays as it is).</summary>
        public virtual object ConvertToProviderValue(object value) => value;

        protected virtual EditorClassInfo CreateEditorClassInfo()
        {
            return new EditorClassInfo("TimeEdit", typeof(TimeEdit), GetType(), null, null, false, null);
        }

        protected virtual MaskProperties CreateMaskProperties() => new DateTimeMaskProperties { EditMask = "T" };
    }
}
