/*
 * Rewrites .addin lines. Outside any directive, or under #else, the first [INSTALLDIR] marker is
 * replaced with the install folder, ignoring case. Lines under #if or #elif become null and are
 * dropped on save.
 */
namespace SetupUtils.PkgdefUpdater
{
  using System;

  internal class AddinFile : IntegrationFile
  {
    public AddinFile(string filePath, string installDir)
      : base(filePath, installDir)
    { }


    protected override bool UpdateLine(ref string line, DirectiveBatch batch)
    {
      if (batch == null || batch.Status == DirectiveStatus.Else)
      {
        int index = line.IndexOf(
          "[INSTALLDIR]", 
          StringComparison.InvariantCultureIgnoreCase);

        if (index >= 0)
        {
          line = line.Remove(index, "[INSTALLDIR]".Length).Insert(index, this.InstallDir);
        }
      }
      else
      {
        line = null;
      }

      // Always true, so any non-empty file counts as changed.
      return true;
    }
  }
}
