// Stand-in for the host IDE framework (Devart.Shell): marks a class whose Register method the host runs at start.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class IocRegistrationAttribute : Attribute
    {
        /// <summary>The registration runs only when this feature is available (null: always).</summary>
        public string Feature { get; set; }
    }
}
