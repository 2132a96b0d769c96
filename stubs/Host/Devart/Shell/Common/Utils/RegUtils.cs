// Stand-in for the host IDE framework (Devart.Shell.Common.Utils): folders the program remembers in its registry branch
// (HKCU\<registry root>; emulated per user under Mono).
using System;
using System.IO;
using Microsoft.Win32;

namespace Devart.Shell.Common.Utils
{
    public static class RegUtils
    {
        /// <summary>The folder stored under the value name, else the default; with checkExists a folder that is gone gives the default.</summary>
        public static string GetDirectoryFromRegistry(string defaultDirectory, string valueName, bool checkExists)
        {
            string root = ServiceManager.Shell?.GetRegistryRoot();
            if (root == null)
                return defaultDirectory;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(root))
            {
                string directory = key?.GetValue(valueName) as string;
                if (string.IsNullOrEmpty(directory) || (checkExists && !Directory.Exists(directory)))
                    return defaultDirectory;
                return directory;
            }
        }

        /// <summary>The program's folder in the user's documents (made when create is set).</summary>
        public static string GetApplicationDocumentsDirectory(bool create)
        {
            string name = ServiceManager.Shell?.GetRegistryRoot()?.Trim('\\');
            name = string.IsNullOrEmpty(name) ? "Studio" : Path.GetFileName(name.Replace('\\', Path.DirectorySeparatorChar));
            string directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), name);
            if (create)
                Directory.CreateDirectory(directory);
            return directory;
        }
    }
}
