using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Devart.Tests
{
    /// <summary>Runs the program (mono dbforgepostgresql.exe) with a HOME of its own; Mono keeps HKCU under it.</summary>
    internal static class Program
    {
        public static string ExePath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbforgepostgresql.exe");

        public static string NewHome()
        {
            string home = Path.Combine(Path.GetTempPath(), "h001-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            return home;
        }

        public static int Run(string home, out string output, params string[] args) => RunWith("dbforgepostgresql.exe", home, out output, args);

        public static int RunWith(string exe, string home, out string output, params string[] args)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe);
            var info = new ProcessStartInfo("mono", "\"" + path + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = Path.GetDirectoryName(ExePath)
            };
            info.EnvironmentVariables["HOME"] = home;
            info.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(home, ".config");
            using (Process process = Process.Start(info))
            {
                string error = null;
                var errorReader = new Thread(() => error = process.StandardError.ReadToEnd());
                errorReader.Start();
                output = process.StandardOutput.ReadToEnd();
                if (!process.WaitForExit(120000))
                {
                    process.Kill();
                    throw new TimeoutException(string.Join(" ", args));
                }
                errorReader.Join();
                output += error;
                return process.ExitCode;
            }
        }

        /// <summary>The folder of the trial state the protector keeps under HKCU (Mono's registry files).</summary>
        public static string[] StateKeys(string home)
        {
            string root = Path.Combine(home, ".mono", "registry", "CurrentUser");
            return Directory.Exists(root) ? Directory.GetDirectories(root) : new string[0];
        }
    }

    /// <summary>The activation and licence server stand-in: answers every request with 403 and a refusal.</summary>
    internal sealed class RefusingServer : IDisposable
    {
        public const string Refusal = "Activation refused by the server stand-in";
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;

        public RefusingServer()
        {
            listener.Prefixes.Add("http://127.0.0.1:18765/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public string LastPath { get; private set; }

        private void Serve()
        {
            while (listener.IsListening)
            {
                try
                {
                    HttpListenerContext context = listener.GetContext();
                    LastPath = context.Request.Url.AbsolutePath;
                    byte[] body = Encoding.UTF8.GetBytes("\"" + Refusal + "\"");
                    context.Response.StatusCode = 403;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}
