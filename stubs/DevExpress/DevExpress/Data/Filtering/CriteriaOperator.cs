// Stand-in for DevExpress DevExpress.Data.Filtering.CriteriaOperator: a filter condition given as its text.
namespace DevExpress.Data.Filtering
{
    public class CriteriaOperator
    {
        public CriteriaOperator(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public override string ToString() => Text;
    }
}
