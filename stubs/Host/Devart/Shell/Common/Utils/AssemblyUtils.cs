// Stand-in for the host IDE framework (Devart.Shell.Common.Utils): finds a manifest resource of an assembly by the end of
// its name; null when the assembly has none such.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Devart.Shell.Common.Utils
{
    public static class AssemblyUtils
    {
        public static Stream FindResource(Assembly assembly, string name)
        {
            if (assembly == null || string.IsNullOrEmpty(name))
                return null;
            string resource = assembly.GetManifestResourceNames().FirstOrDefault(n => n == name || n.EndsWith("." + name, StringComparison.Ordinal));
            return resource == null ? null : assembly.GetManifestResourceStream(resource);
        }
    }
}
