// Stand-in for the host IDE framework (Devart.Shell): gives the key bindings XML of a shortcut scheme (null: none).
using System.IO;

namespace Devart.Shell
{
    public interface IShortcutSchemeComponent
    {
        Stream GetScheme();
    }
}
