// Stand-in for the host IDE framework (Devart.Shell.Controls.RepositoryItemDateTimeEdit): settings of the grid's date-time cell editor.
using System;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace Devart.Shell.Controls
{
    public class RepositoryItemDateTimeEdit : RepositoryItemButtonEdit
    {
        private MaskProperties mask;
        private RepositoryItemTimeEdit timeProperties;

        public EditorClassInfo EditorInfo => CreateEditorClassInfo();

        public MaskProperties Mask => mask ?? (mask = CreateMaskProperties());

        /// <summary>The settings of the time part's editor.</summary>
        public RepositoryItemTimeEdit TimeProperties => timeProperties ?? (timeProperties = CreateTimeProperties());

        /// <summary>The edited DateTime as the provider stores it (providers convert; here it stays as it is).</summary>
        public virtual object GetServerSpecificValue(object value) => value;

        /// <summary>The provider's value as a DateTime for the editor.</summary>
        public virtual DateTime GetStandardValue(object value) => value is DateTime dateTime ? dateTime : Convert.ToDateTime(value);

        /// <summary>The date with the time of day of the time value.</summary>
        public virtual object SetTime(object date, object time)
        {
            return GetStandardValue(date).Date + (time is TimeSpan span ? span : GetStandardValue(time).TimeOfDay);
        }

        protected virtual EditorClassInfo CreateEditorClassInfo()
        {
            return new EditorClassInfo("DateTimeEdit", typeof(DateTimeEdit), GetType(), null, null, false, null);
        }

        protected virtual MaskProperties CreateMaskProperties() => new DateTimeMaskProperties { EditMask = "G" };

        protected virtual RepositoryItemTimeEdit CreateTimeProperties() => new RepositoryItemTimeEdit();
    }
}
