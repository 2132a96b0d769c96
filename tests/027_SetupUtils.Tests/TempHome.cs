using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

/// <summary>
/// Runs a static method of this assembly in a child mono process whose HOME is a new temporary folder
/// (Mono keeps HKCU under $HOME/.mono/registry and reads HOME once per process), then deletes the folder.
/// </summary>
public static class TempHome
{
    public static void Run(Type type, string method)
    {
        string home = Path.Combine(Path.GetTempPath(), "setuputils-home-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(home);
        try
        {
            var info = new ProcessStartInfo("mono", "--debug \"" + new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath + "\" " + type.FullName + " " + method)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            info.EnvironmentVariables["HOME"] = home;
            using (var process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                Assert.True(process.WaitForExit(120000), "timed out");
                Assert.True(process.ExitCode == 0, output);
            }
        }
        finally
        {
            Directory.Delete(home, true);
        }
    }

    public static int Main(string[] args)
    {
        if (Environment.GetFolderPath(Environment.SpecialFolder.Personal) != Environment.GetEnvironmentVariable("HOME") ||
            !Path.GetFileName(Environment.GetEnvironmentVariable("HOME")).StartsWith("setuputils-home-"))
        {
            Console.Error.WriteLine("not under a temporary HOME");
            return 2;
        }
        try
        {
            Type.GetType(args[0], true).GetMethod(args[1], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
            return 0;
        }
        catch (TargetInvocationException ex)
        {
            Console.Error.WriteLine(ex.InnerException);
            return 1;
        }
    }
}
