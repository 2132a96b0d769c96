using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using Devart.Shell;

/// <summary>The little of the shell the connection editor asks for: its registry branch and settings folder (both per test run, removed at the end).</summary>
public sealed class TestShell : IShell, IDisposable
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

    public void Dispose()
    {
        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(registryRoot.TrimEnd('\\'), false);
        using (var parent = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\h016tests", true))
        {
            if (parent != null && parent.SubKeyCount == 0 && parent.ValueCount == 0)
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKey("Software\\h016tests", false);
        }
        Directory.Delete(folder, true);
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
