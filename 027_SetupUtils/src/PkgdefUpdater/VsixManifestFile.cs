/*
 * Rewrites file references in a .vsixmanifest to absolute paths under the install folder, changing
 * at most one reference per line.
 */
namespace SetupUtils.PkgdefUpdater
{
  using System.IO;
  using System.Text.RegularExpressions;

  internal class VsixManifestFile : IntegrationFile
  {
    public VsixManifestFile(string filePath, string installDir)
      : base(filePath, installDir)
    { }

    protected override bool UpdateLine(ref string line, DirectiveBatch batch)
    {
      // The Asset, Icon and PreviewImage patterns are tried in order, and MefComponent only if all
      // three fail; only the first match of the chosen pattern is rewritten.
      var match = Regex.Match(
        line,
        @"<Asset\s+Type=""Microsoft.VisualStudio.MefComponent""\s+Path=""(?<fileName>[\w\s.]+)""\s*/>",
        RegexOptions.IgnoreCase);
      // The name allows only word characters, whitespace and dots, so a value that already holds a
      // path separator or colon does not match again.
      if (match == null || !match.Success)
      {
        match = Regex.Match(
          line,
          @"<Icon>\s*(?<fileName>[\w\s.]+)\s*</Icon>",
          RegexOptions.IgnoreCase);
      }

      if (match == null || !match.Success)
      {
        match = Regex.Match(
          line,
          @"<PreviewImage>\s*(?<fileName>[\w\s.]+)\s*</PreviewImage>",
          RegexOptions.IgnoreCase);
      }

      if (this.UpdateFilePath(match, ref line))
      {
        return true;
      }

      match = Regex.Match(line, @"<MefComponent>(?<fileName>[\w\s.]+)</MefComponent>", RegexOptions.IgnoreCase);
      if (this.UpdateFilePath(match, ref line))
      {
        return true;
      }

      return false;
    }

    private bool UpdateFilePath(Match match, ref string line)
    {
      if (match != null && match.Success)
      {
        Group group = match.Groups["fileName"];
        string fullPath = Path.Combine(this.InstallDir, group.Value);

        // Example: <Icon>icon.png</Icon> with install folder C:\App becomes
        // <Icon>C:\App\icon.png</Icon>; the group's index and length mark the exact text replaced.
        line = line.Remove(group.Index, group.Length).Insert(group.Index, fullPath);
        return true;
      }

      return false;
    }
  }
}
