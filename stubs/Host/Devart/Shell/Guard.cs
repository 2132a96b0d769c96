// Stand-in for the host IDE framework (Devart.Shell): argument checks.
using System;

namespace Devart.Shell
{
    public static class Guard
    {
        /// <summary>Throws when the argument is null; else returns it.</summary>
        public static T ArgumentNotNull<T>(T argument, string name)
        {
            if (argument == null)
                throw new ArgumentNullException(name);
            return argument;
        }
    }
}
