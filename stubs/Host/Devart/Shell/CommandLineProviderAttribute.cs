// Stand-in for the host IDE framework (Devart.Shell): names the command-line verb a class serves.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class CommandLineProviderAttribute : Attribute
    {
        public CommandLineProviderAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>The verb exists only when this feature is available (null: always).</summary>
        public string Feature { get; set; }
    }
}
