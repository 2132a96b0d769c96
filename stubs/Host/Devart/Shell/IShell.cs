// Stand-in for the host IDE framework (Devart.Shell): the running shell as the parts see it.
using System;
using System.ComponentModel;
using System.Globalization;

namespace Devart.Shell
{
    public interface IShell
    {
        IProductInfo ProductInfo { get; }

        IdeType IdeType { get; }

        CultureInfo Culture { get; }

        string GetRegistryRoot();

        string GetDirectory(ShellDirectoryType type);

        /// <summary>Ends this run and starts the program again.</summary>
        void Restart();

        event CancelEventHandler Closing;

        event EventHandler Unload;
    }
}
