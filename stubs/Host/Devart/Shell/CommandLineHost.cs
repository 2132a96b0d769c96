// Stand-in for the host IDE framework (Devart.Shell): runs a [CommandLineProvider] verb named on the program's
// command line, headless, with console output, and gives its exit code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Devart.Shell.Core.CommandLine;

namespace Devart.Shell
{
    public static class CommandLineHost
    {
        public const int UsageErrorExitCode = 10;
        public const int FailureExitCode = 1;

        private sealed class Option : ICommandLineOption
        {
            public string Name { get; set; }

            public string Value { get; set; }
        }

        private sealed class CommandLine : ICommandLine
        {
            public string Argument { get; set; }

            public IList<ICommandLineOption> Options { get; } = new List<ICommandLineOption>();
        }

        private sealed class ConsoleOutput : IOutput
        {
            public void WriteMessage(string text) => Console.Out.WriteLine(text);

            public void WriteWarning(string text) => Console.Out.WriteLine(text);

            public void WriteError(string text) => Console.Error.WriteLine(text);

            public void WriteSuccess(string text) => Console.Out.WriteLine(text);
        }

        private static string TrimSwitch(string text) => text.TrimStart('/', '-');

        /// <summary>Splits argv: the verb, then "/name:value", "/name=value" or "/name" switches.</summary>
        public static ICommandLine Parse(string[] args)
        {
            var commandLine = new CommandLine { Argument = args.Length > 0 ? TrimSwitch(args[0]) : null };
            foreach (string arg in args.Skip(1))
            {
                string text = TrimSwitch(arg);
                int separator = text.IndexOfAny(new[] { ':', '=' });
                commandLine.Options.Add(separator < 0
                    ? new Option { Name = text }
                    : new Option { Name = text.Substring(0, separator), Value = text.Substring(separator + 1).Trim('"') });
            }
            return commandLine;
        }

        /// <summary>The provider class of the verb in the assemblies, with its feature available; null when there is none.</summary>
        public static Type FindProvider(string verb, IEnumerable<Assembly> assemblies)
        {
            if (string.IsNullOrEmpty(verb))
                return null;
            return assemblies.SelectMany(ServiceManager.GetLoadableTypes)
                .Where(t => !t.IsAbstract && typeof(ICommandLineProvider).IsAssignableFrom(t))
                .FirstOrDefault(t =>
                {
                    var attribute = t.GetCustomAttribute<CommandLineProviderAttribute>();
                    return attribute != null && string.Equals(attribute.Name, verb, StringComparison.OrdinalIgnoreCase)
                        && (attribute.Feature == null || ServiceManager.Features.IsAvailable(attribute.Feature));
                });
        }

        /// <summary>Runs the verb of args when a provider serves it; returns null when none does.</summary>
        public static int? TryRun(string[] args, IEnumerable<Assembly> assemblies)
        {
            ICommandLine commandLine = Parse(args);
            Type type = FindProvider(commandLine.Argument, assemblies);
            if (type == null)
                return null;
            var output = new ConsoleOutput();
            // A headless run shows no dialogs: the parts' messages go to the console.
            ServiceManager.RegisterService<IMessageService>(new ConsoleMessageService(output));
            try
            {
                var provider = (ICommandLineProvider)Activator.CreateInstance(type, true);
                provider.Initialize(output);
                if (commandLine.Options.Any(o => o.Name == "?" || string.Equals(o.Name, "help", StringComparison.OrdinalIgnoreCase)))
                {
                    output.WriteMessage(GetHelp(provider, commandLine.Argument));
                    return 0;
                }
                // The providers may block on async work: run them off any UI synchronization context.
                return Task.Run(() => provider.DoWork(commandLine)).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                Exception error = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                output.WriteError(error.Message);
                return error is CommandLineUsageException ? UsageErrorExitCode : FailureExitCode;
            }
        }

        public static string GetHelp(ICommandLineProvider provider, string verb)
        {
            var text = new StringBuilder();
            foreach (KeyValuePair<string, string> argument in provider.GetArgumentsDescription() ?? new Dictionary<string, string>())
            {
                text.AppendLine("/" + argument.Key + "\t" + argument.Value);
                foreach (KeyValuePair<string, string> option in provider.GetOptionsDescription(argument.Key, CommandLineOutputFormatType.Console) ?? new Dictionary<string, string>())
                    text.AppendLine("  /" + option.Key + "\t" + option.Value);
            }
            string samples = provider.GetSamples(verb, null, CommandLineOutputFormatType.Console);
            if (!string.IsNullOrEmpty(samples))
                text.AppendLine(samples);
            foreach (ExitCodeInfo exitCode in provider.GetExitCodes() ?? new List<ExitCodeInfo>())
                text.AppendLine(exitCode.Code + "\t" + exitCode.Description);
            return text.ToString();
        }
    }
}
