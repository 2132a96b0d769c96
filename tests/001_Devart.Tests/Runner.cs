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
    }
}
