// Stand-in for DevExpress DevExpress.XtraBars.BarCheckItem: a bar item that stays pressed while Checked; a click turns it over.
namespace DevExpress.XtraBars
{
    public class BarCheckItem : BarItem
    {
        public BarCheckItem()
        {
            Button.CheckOnClick = true;
        }

        public bool Checked
        {
            get { return Button.Checked; }
            set { Button.Checked = value; }
        }

        public CheckBoxVisibility CheckBoxVisibility { get; set; }
    }
}
