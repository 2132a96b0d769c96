// Stand-in for the host IDE framework (Devart.Shell): the visual style (skin) of the host.
using System;
using System.Drawing;

namespace Devart.Shell
{
    public interface IVisualStyleService
    {
        Color GetColor(SkinColors color);

        event EventHandler VisualStyleChanged;
    }
}
