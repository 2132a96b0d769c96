using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Devart.Tests
{
    /// <summary>
    /// Runs the program in this process (its own Main, behind its licence check) and closes its activation dialog as
    /// a user would, once it shows: `mono 001_Devart.Tests.exe close-activation-dialog`. The process then ends with
    /// the program's exit code.
    /// </summary>
    public static class Runner
    {
        public static int Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "express")
                return StartWithAnExpressLicence();
            Assembly program = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbforgepostgresql.exe"));
            var closer = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(500);
                    Form dialog = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.GetType().Name == "ProductActivationForm");
                    if (dialog != null && dialog.IsHandleCreated && dialog.Visible)
                    {
                        Console.WriteLine("activation dialog shown");
                        dialog.BeginInvoke(new Action(dialog.Close));
                        return;
                    }
                }
            }) { IsBackground = true };
            closer.Start();
            program.EntryPoint.Invoke(null, new object[] { new string[0] });
            return Environment.ExitCode;
        }

        /// <summary>
        /// `001_Devart.Tests.exe express`: the Express licence state set behind the check (the licence store marks Express
        /// in use and a licence file is in place), then the shell started as the launcher starts it, with a verb so that it
        /// runs headless; prints the features the shell applied.
        /// </summary>
        private static int StartWithAnExpressLicence()
        {
            var product = new global::Product.StudioProductInfo();
            using (var shell = new global::Shell.StudioShell(new Devart.Shell.Studio.StudioInitParameters(product)))
            {
                Devart.Shell.ServiceManager.RegisterService<Devart.Shell.IShell>(shell);
                Devart.Shell.ServiceManager.RegisterParts(new[] { typeof(global::Shell.StudioShell).Assembly });
                Devart.DbForge.Trial.ProductLicense.InitializeLicensing(product);
                new global::Licensing.Registry2.RegistryLicenseStore().SetRegistered(product, true);
                var file = new global::Licensing.Storage.LicenseFile(product, Devart.DbForge.Trial.ProductLicense.GetProductContext(), global::LicenseState.LicenseManager2.HardwareID);
                Directory.CreateDirectory(file.Location);
                File.WriteAllText(file.GetFilePath(), "licence");
                shell.Start(new[] { "activate" });
            }
            foreach (string feature in new[] { "Advertisement", "DataExportLimitedRows", "SchemaComparer" })
                Console.WriteLine(feature + ": " + Devart.Shell.ServiceManager.Features.IsAvailable(feature));
            return 0;
        }
    }
}
