// Stand-in for the host IDE framework (Devart.Shell): opens an address in the browser. The address opened last is
// kept; Opener does the opening (the system's handler by default; a test may replace it to open nothing).
using System;
using System.Diagnostics;

namespace Devart.Shell
{
    public class OpenUrlCommand
    {
        private readonly string url;

        public OpenUrlCommand(string url, string name)
        {
            this.url = url;
            Name = name;
        }

        public string Name { get; }

        public static string LastUrl { get; private set; }

        public static Action<string> Opener { get; set; } = address => Process.Start(address);

        public void Execute(object parameter)
        {
            if (string.IsNullOrEmpty(url))
                return;
            LastUrl = url;
            try
            {
                Opener?.Invoke(url);
            }
            catch (Exception e)
            {
                ServiceManager.TraceException(this, e);
            }
        }
    }
}
