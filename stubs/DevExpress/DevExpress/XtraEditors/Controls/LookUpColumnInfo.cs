// Stand-in for DevExpress DevExpress.XtraEditors.Controls.LookUpColumnInfo: a column of a lookup's popup list.
namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; }
    }
}
