/*
 * Entry point for the desktop studio. It checks the license for the launcher type, sets
 * process-wide COM security, then builds the product info and init parameters and runs the shell.
 * LicenseManager.Validate runs in the static constructor and again at the start of Main, each time
 * through the provider named in the attribute. A failed check throws before any later step. COM
 * security setup is only traced, never fatal, so RunStudio runs whether or not it succeeded.
 */
using System;

namespace Launcher
{
    [System.ComponentModel.LicenseProvider(typeof(Licensing.MachineLicenseProvider))]
    internal class StudioLauncher
    {
        static StudioLauncher()
        {
            System.ComponentModel.LicenseManager.Validate(typeof(StudioLauncher));
        }

        [System.STAThread()]
        private static void Main(string[] ignored)
        {
            System.ComponentModel.LicenseManager.Validate(typeof(StudioLauncher));

            try
            {
                // CoInitializeSecurity is process-wide. It asks for default authentication and
                // Identify impersonation, and -1 lets COM choose the authentication services.
                uint securityResult = Licensing.NativeSecurity.ComNativeMethods.CoInitializeSecurity(IntPtr.Zero, -1, IntPtr.Zero, IntPtr.Zero, Licensing.NativeSecurity.ComNativeMethods.ComAuthnLevel.Default, Licensing.NativeSecurity.ComNativeMethods.ComImpersonationLevel.Identify, IntPtr.Zero, Licensing.NativeSecurity.ComNativeMethods.ComAuthnCapabilities.None, IntPtr.Zero);
                TraceSecurityResult(securityResult);
            }
            catch (DllNotFoundException e)
            {
                // No COM (ole32) where the program runs under Mono: there is no COM security to set up.
                Devart.Shell.Common.Tracer.WriteLine(e.Message);
            }
            catch (EntryPointNotFoundException e)
            {
                // A missing export is treated like a missing library: the message is traced and
                // start-up goes on.
                Devart.Shell.Common.Tracer.WriteLine(e.Message);
            }
            RunStudio();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void TraceSecurityResult(uint result)
        {
            // A result of 0x80004005, for example, is written as "CoInitializeSecurity result is
            // "0x80004005"" and sent to the error trace. Zero goes to the normal trace.
            string message = string.Format("CoInitializeSecurity result is \"0x{0:x}\"", result);
            if (result != 0u)
            {
                Devart.Shell.Common.Tracer.WriteErrorLine(message);
            }
            else
            {
                Devart.Shell.Common.Tracer.WriteLine(message);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RunStudio()
        {
            // Only OperationCanceledException is swallowed, so a cancelled start ends Main
            // quietly; any other exception propagates.
            try
            {
                Product.StudioProductInfo productInfo = new Product.StudioProductInfo();
                string programName = productInfo.GetString("ProductName");
                Devart.Shell.Studio.StudioInitParameters initParameters = new Devart.Shell.Studio.StudioInitParameters(productInfo);
                initParameters.ApplicationName = programName;
                initParameters.MainFormCaption = programName;
                initParameters.DefaultLayoutResourceAssembly = typeof(StudioLauncher).Assembly;
                initParameters.DefaultLayoutResourceName = "DefaultLayout.xml";
                // The using block disposes the shell once Start returns or throws.
                using (Shell.StudioShell shell = new Shell.StudioShell(initParameters))
                {
                    shell.Start();
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
    }
}
