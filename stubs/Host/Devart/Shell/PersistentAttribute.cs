// Stand-in for the host IDE framework (Devart.Shell): marks an option of an option group that is saved and loaded
// (and exported by the user-settings wizard).
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true)]
    public class PersistentAttribute : Attribute
    {
    }
}
