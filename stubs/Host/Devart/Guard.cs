// Stand-in for the host IDE framework's argument checks (Devart.Guard; 020 names it so).
using System;

namespace Devart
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
