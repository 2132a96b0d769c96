using System;

namespace Devart.DbForge
{
    /// <summary>An object that was looked for by name does not exist.</summary>
    public class NotExistedException : Exception
    {
        public NotExistedException(string name)
            : base(string.Format(DbErrorsRes.ObjectNotExists, name))
        {
            Name = name;
        }

        public string Name { get; }
    }
}
