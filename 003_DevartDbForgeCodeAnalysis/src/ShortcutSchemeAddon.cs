/*
 * Adds to the "Default" shortcut scheme by returning the "Default.xml" resource that
 * AssemblyUtils.FindResource finds in this assembly.
 */
using System.IO;
using System.Reflection;
using Devart.Shell;
using Devart.Shell.Common.Utils;

namespace Devart.DbForge.CodeAnalysis
{
  [ShortcutSchemeAddon("Default")]
  internal class ShortcutSchemeAddon : IShortcutSchemeComponent
  {
    public Stream GetScheme()
    {
      var assembly = GetType().Assembly;
      return AssemblyUtils.FindResource(assembly, "Default.xml");
    }
  }
}
