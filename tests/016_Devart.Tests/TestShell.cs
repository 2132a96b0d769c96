using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using Devart.Shell;

/// <summary>The little of the shell the connection editor asks for: its registry branch and settings folder (both per test run).</summary>
public sealed class TestShell : IShell
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "h016shell_" + Guid.NewGuid().ToString("N"));
    private readonly string registryRoot = "Software\\h016tests\\" + Guid.NewGuid().ToString("N") + "\\";

    public TestShell()
    {
        Directory.CreateDirectory(folder);
    }

    public IProductInfo ProductInfo => null;

    public IdeType IdeType => default(IdeType);

    public CultureInfo Culture => CultureInfo.InvariantCulture;

    public string GetRegistryRoot() => registryRoot;

    public string GetDirectory(ShellDirectoryType type) => folder;

    public void Restart()
    {
    }

    public event CancelEventHandler Closing
    {
        add { }
        remove { }
    }

    public event EventHandler Unload
    {
        add { }
        remove { }
    }
}
