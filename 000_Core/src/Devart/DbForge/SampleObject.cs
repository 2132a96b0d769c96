using System;

namespace Devart.DbForge
{
    /// <summary>The key of an object in a <see cref="DbObjectManager"/>: its full name and its class.</summary>
    public class SampleObject
    {
        public SampleObject(string fullName, Type objectType)
        {
            FullName = fullName;
            ObjectType = objectType;
        }

        public string FullName { get; }

        public Type ObjectType { get; }
    }
}
