using System;
using System.IO;
using System.Reflection;
using Devart.DbForge.Trial;
using Devart.Shell;
using Devart.Shell.Studio;
using LicenseConfiguration;
using Xunit;

namespace Devart.Tests
{
    /// <summary>
    /// The studio as StudioShell sets it up, after the protector check (tests begin behind it): the shell, its
    /// services and the licensing of ProductLicense, with the licence server address pointing at the stand-in.
    /// </summary>
    public sealed class Studio
    {
        private static readonly object sync = new object();
        private static Studio instance;

        private Studio()
        {
            string home = Program.NewHome();
            Environment.SetEnvironmentVariable("HOME", home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, ".config"));
            ServiceManager.Reset();
            Product = new global::Product.StudioProductInfo();
            Shell = new global::Shell.StudioShell(new StudioInitParameters(Product));
            ServiceManager.RegisterService<IShell>(Shell);
            ServiceManager.MainWindow = new Devart.DbForge.Shell.MainForm(Shell);
            ServiceManager.RegisterService<IEventsService>(ServiceManager.Events);
            ProductLicense.InitializeLicensing(Product);
            ProductLicense.GetLicenseController().CheckLicense(Product);
            Settings = ProductLicense.GetProductContext();
            typeof(LicenseSettings).GetMethod("SetServiceUrl", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Settings, new object[] { "http://127.0.0.1:18765/api" });
        }

        public static Studio Get()
        {
            lock (sync)
                return instance ?? (instance = new Studio());
        }

        internal global::Product.StudioProductInfo Product { get; }

        internal global::Shell.StudioShell Shell { get; }

        internal LicenseSettings Settings { get; }
    }

    [CollectionDefinition("program", DisableParallelization = true)]
    public class ProgramCollection
    {
    }
}
