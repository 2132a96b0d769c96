using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;
using Xunit;
using Setup = SetupUtils.SetupUtils;

public class SetupUtilsTests
{
    const string Product = "dbForge Test Product";
    const string ProductKey = @"Software\Devart\dbForge Test Product";
    const string Common = @"Software\Devart\dbForge Common Settings";

    static string Home => Environment.GetEnvironmentVariable("HOME");

    static string Write(string dir, string name, params string[] lines)
    {
        Directory.CreateDirectory(dir);
        string path = Path.Combine(dir, name);
        File.WriteAllLines(path, lines);
        return path;
    }

    static bool KeyExists(string key)
    {
        using (var k = Registry.CurrentUser.OpenSubKey(key)) return k != null;
    }

    [Fact]
    public void ExtensionFilesAreRegisteredAndRemoved() => TempHome.Run(GetType(), nameof(RegisterAndRemoveExtensionFiles));

    internal static void RegisterAndRemoveExtensionFiles()
    {
        // SSMS 18 takes its extensions folder from this per-user setting
        string extensions = Path.Combine(Home, "Extensions");
        using (var key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\SQL Server Management Studio\18.0_IsoShell_Config\Initialization"))
            key.SetValue("ApplicationExtensionsFolder", extensions);
        string install = Path.Combine(Home, "install");
        string source = Path.Combine(Home, "source");
        string target = Path.Combine(extensions, "Devart", Product);

        Setup.PkgdefUpadate(Write(source, "Product.pkgdef",
            "[$RootKey$\\Packages\\{1A2B}]", "#if SSMS", "\"CodeBase\"=\"Devart.Package.dll\"", "#endif", "\"Class\"=\"Devart.Package\""),
            install, Product, "SSMS2018");
        Assert.Equal(new[] { "[$RootKey$\\Packages\\{1A2B}]", "\"CodeBase\"=\"" + Path.Combine(install, "Devart.Package.dll") + "\"", "\"Class\"=\"Devart.Package\"" },
            File.ReadAllLines(Path.Combine(target, "Product.pkgdef")));

        Setup.PkgdefUpadate(Write(source, "extension.vsixmanifest",
            "<Icon>icon.png</Icon>", "<PreviewImage>preview.png</PreviewImage>",
            "<Asset Type=\"Microsoft.VisualStudio.MefComponent\" Path=\"Devart.Mef.dll\" />", "<MefComponent>Devart.Old.dll</MefComponent>", "<Name>Test</Name>"),
            install, Product, "SSMS2018");
        Assert.Equal(new[] { "<Icon>" + Path.Combine(install, "icon.png") + "</Icon>", "<PreviewImage>" + Path.Combine(install, "preview.png") + "</PreviewImage>",
            "<Asset Type=\"Microsoft.VisualStudio.MefComponent\" Path=\"" + Path.Combine(install, "Devart.Mef.dll") + "\" />",
            "<MefComponent>" + Path.Combine(install, "Devart.Old.dll") + "</MefComponent>", "<Name>Test</Name>" },
            File.ReadAllLines(Path.Combine(target, "extension.vsixmanifest")));

        Setup.PkgdefUpadate(Write(source, "Product.addin",
            "<Assembly>[INSTALLDIR]/Devart.Addin.dll</Assembly>", "#if SSMS2012", "<Version>11.0</Version>", "#elif SSMS2014", "<Version>12.0</Version>",
            "#else", "<Version>*</Version>", "#endif"),
            install, Product, "SSMS2018");
        Assert.Equal(new[] { "<Assembly>" + install + "/Devart.Addin.dll</Assembly>", "<Version>*</Version>" },
            File.ReadAllLines(Path.Combine(target, "Product.addin")));

        // A file with nothing to rewrite is not copied
        Setup.PkgdefUpadate(Write(source, "Plain.pkgdef", "[$RootKey$\\Plain]"), install, Product, "SSMS2018");
        Assert.False(File.Exists(Path.Combine(target, "Plain.pkgdef")));

        Setup.PkgdefRemove(Product, "SSMS2018");
        Assert.False(Directory.Exists(target));
        Assert.True(Directory.Exists(Path.Combine(extensions, "Devart")));
    }

    [Fact]
    public void UninstallRemovesUserSettingsAndFiles() => TempHome.Run(GetType(), nameof(RemoveUserSettingsAndFiles));

    internal static void RemoveUserSettingsAndFiles()
    {
        string appData = Path.Combine(Home, ".config", "Devart", Product);
        string documents = Path.Combine(Home, "Documents", Product);
        string userSnippets = Path.Combine(Home, "MySnippets");
        string installedSnippets = Path.Combine(Home, "install", "Snippets");
        foreach (var dir in new[] { "FormatProfiles", "CodeAnalysisProfiles", "Repositories", "Cache" })
            Write(Path.Combine(appData, dir), "a.xml", "<a/>");
        Write(appData, "vc.xml", "<vc/>");
        Write(appData, "settings.xml", "<s/>");
        Write(documents, "Script.sql", "select 1");
        Write(userSnippets, "s.snippet", "<s/>");
        Write(installedSnippets, "i.snippet", "<i/>");
        using (var key = Registry.CurrentUser.CreateSubKey(ProductKey + @"\CodeSnippets\PostgreSql")) key.SetValue("DirectoryPath", userSnippets);
        foreach (var key in new[] { ProductKey + @"\FormatProfiles", ProductKey + @"\CodeAnalysisProfiles", ProductKey + @"\Options",
            Common + @"\Connections\PostgreSql", Common + @"\Connections\MySQL", Common + @"\Categories\PostgreSql", Common + @"\Version Control\Repo" })
            using (var k = Registry.CurrentUser.CreateSubKey(key)) k.SetValue("Value", "1");

        Setup.RemoveConfigs(appData);
        Assert.Equal(new[] { "CodeAnalysisProfiles", "FormatProfiles", "Repositories" }, Directory.GetDirectories(appData).Select(Path.GetFileName).OrderBy(n => n));
        Assert.Equal(new[] { "vc.xml" }, Directory.GetFiles(appData).Select(Path.GetFileName));

        Setup.RemoveConnections("Pg", appData);
        Assert.False(KeyExists(Common + @"\Connections\PostgreSql"));
        Assert.False(KeyExists(Common + @"\Categories\PostgreSql"));
        Assert.False(KeyExists(Common + @"\Version Control"));
        Assert.True(KeyExists(Common + @"\Connections\MySQL"));
        Assert.False(File.Exists(Path.Combine(appData, "vc.xml")));

        Setup.RemoveFormatProfiles(ProductKey, appData);
        Setup.RemoveCodeAnalysisProfiles(ProductKey, appData);
        Assert.False(KeyExists(ProductKey + @"\FormatProfiles"));
        Assert.False(KeyExists(ProductKey + @"\CodeAnalysisProfiles"));
        Assert.Equal(new[] { "Repositories" }, Directory.GetDirectories(appData).Select(Path.GetFileName));

        Setup.RemoveSnippets("Pg", ProductKey, installedSnippets);
        Assert.False(KeyExists(ProductKey + @"\CodeSnippets\PostgreSql"));
        Assert.False(Directory.Exists(userSnippets));
        Assert.False(Directory.Exists(installedSnippets));

        Setup.RemoveOptions(ProductKey);
        Assert.False(KeyExists(ProductKey));
        Setup.RemoveOptions(ProductKey);

        Setup.RemoveUserData(documents);
        Assert.False(Directory.Exists(documents));
    }

    [Fact]
    public void InstallEventsAreTracked()
    {
        Segment.Client.ClearCalls();
        Setup.ApplicationInstalled("PostgreSql", "dbForge Studio", "Enterprise", "2.3");
        var track = Segment.Client.Calls.Single(c => c.Method == "Track");
        Assert.Equal("ApplicationInstalled", track.EventName);
        Assert.Equal(new[] { "Provider", "Product", "Edition", "Version", "SessionID" }, track.Properties.Keys);
        Assert.Equal("Enterprise", track.Properties["Edition"]);
    }

    [Fact]
    public void RunningProcessIsFoundAndStopped()
    {
        using (var sleep = Process.Start(new ProcessStartInfo("sleep", "60") { UseShellExecute = false }))
        {
            try
            {
                Thread.Sleep(300);
                Assert.False(Setup.CheckProcess("sleep", null, null));
                Assert.False(Setup.CheckProcess("SLEEP.exe", null, null));
                Assert.True(Setup.CheckProcess("no-such-process-xyz", null, null));
                // With a file list, the process counts only when it has one of the files loaded
                string file = sleep.MainModule.FileName;
                string dir = Path.GetDirectoryName(file);
                Assert.False(Setup.CheckProcess("sleep", dir, "missing.dll," + Path.GetFileName(file)));
                Assert.True(Setup.CheckProcess("sleep", dir, "missing.dll"));

                Setup.ProcessTerminator(sleep.Id.ToString(), false);
                Assert.True(sleep.WaitForExit(10000));
            }
            finally
            {
                if (!sleep.HasExited) sleep.Kill();
            }
        }
    }

    [Fact]
    public void NoIdeIsFoundHere()
    {
        var methods = typeof(Setup).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(m => m.GetParameters().Length == 0 && m.ReturnType == typeof(bool) && (m.Name.StartsWith("VS") || m.Name.StartsWith("MS"))).ToList();
        Assert.Equal(13, methods.Count);
        foreach (var method in methods)
            Assert.False((bool)method.Invoke(null, null), method.Name);
        Assert.False(Setup.VS2017InstanceInstalled(0));
        Assert.False(Setup.VS2019InstanceInstalled(0));
        Assert.False(Setup.RunVS2019());
        Assert.False(Setup.RunMS2018());
        foreach (var type in new[] { "VS14", "VS15_0", "VS16_1" })
        {
            Assert.Equal(0, Setup.GetVSDir(type, out string dir, 260));
            Assert.Equal("", dir);
        }
        Setup.PkgdefRemove(Product, "VS2019");
    }

    [Fact]
    public void MailWithoutMapiIsNotComposed()
    {
        var send = typeof(Setup).Assembly.GetType("SetupUtils.Mail.MailSender").GetMethod("Send");
        var error = Assert.Throws<TargetInvocationException>(() => send.Invoke(null, new object[] { "to@example.com", "To", "From", "Subject", "Text", null, IntPtr.Zero }));
        Assert.IsType<DllNotFoundException>(error.InnerException);

        Exception unhandled = null;
        UnhandledExceptionEventHandler handler = (s, e) => unhandled = (Exception)e.ExceptionObject;
        AppDomain.CurrentDomain.UnhandledException += handler;
        try
        {
            Setup.SendMail("to@example.com", "To", "From", "Subject", "Text", null);
            Thread.Sleep(1000);
        }
        finally
        {
            AppDomain.CurrentDomain.UnhandledException -= handler;
        }
        Assert.Null(unhandled);
    }
}
