// Stand-in for DevExpress DevExpress.XtraEditors.Mask.DateTimeMaskProperties: a date-time mask; its pattern is kept in fEditMask.
namespace DevExpress.XtraEditors.Mask
{
    public class DateTimeMaskProperties : MaskProperties
    {
        public DateTimeMaskProperties()
        {
            MaskType = MaskType.DateTime;
        }

        protected string fEditMask
        {
            get { return EditMask; }
            set { EditMask = value; }
        }
    }
}
