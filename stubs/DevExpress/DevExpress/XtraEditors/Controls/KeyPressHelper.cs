// Stand-in for DevExpress DevExpress.XtraEditors.Controls.KeyPressHelper: the editor text around a typed key.
namespace DevExpress.XtraEditors.Controls
{
    public class KeyPressHelper
    {
        public KeyPressHelper(string text)
        {
            Text = text;
        }

        /// <summary>The text the typed key gives.</summary>
        public string Text { get; }
    }
}
