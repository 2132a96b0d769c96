/*
 * Contract for whatever displays a campaign to the user; it raises Closed when that display goes
 * away.
 */
using System;
using Devart.SytaTor.Ad.Model;
using Devart.SytaTor.Ad.UI;
using Devart.Shell;
using Devart.Shell.Common.Utils;
using Devart.Shell.Native;

namespace Devart.SytaTor.Ad
{
    interface INagForm
    {
        void Show(Campaign camaign);
        event EventHandler Closed;
    }
}
