/*
 * Rewrites the "CodeBase" value in .pkgdef lines to an absolute path under the install folder;
 * directive branches do not affect it.
 */
namespace SetupUtils.PkgdefUpdater
{
  using System.IO;

  internal class PackageFile : IntegrationFile
  {
    public PackageFile(string filePath, string installDir)
      : base(filePath ,installDir)
    { }


    protected override bool UpdateLine(ref string line, DirectiveBatch batch)
    {
      // Case-sensitive. Example: "CodeBase"="Pkg.dll" with install folder C:\App becomes
      // "CodeBase"="C:\App\Pkg.dll"; a value that is already rooted is kept by Path.Combine.
      int index = line.IndexOf("\"CodeBase\"");
      if (index >= 0)
      {
        index = line.IndexOf('=', index) + 1;
        index = line.IndexOf('"', index) + 1;
        int lastIdx = line.IndexOf('"', index);
        string path = line.Substring(index, lastIdx - index);
        string fullPath = Path.Combine(this.InstallDir, path);

        line = line.Remove(index, lastIdx - index).Insert(index, fullPath);
        return true;
      }

      return false;
    }
  }
}
