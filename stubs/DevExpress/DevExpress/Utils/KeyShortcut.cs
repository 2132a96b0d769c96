// Stand-in for DevExpress DevExpress.Utils.KeyShortcut: a key combination.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }

        public bool IsExist => Key != Keys.None;
    }
}
