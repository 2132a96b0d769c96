/*
 * Drives install and uninstall of an extension's integration files for a chosen IDE version.
 * PkgdefUpadate picks an IntegrationFile subclass by extension, rewrites the file and saves a copy
 * into each extension folder found for that IDE. PkgdefRemove deletes those folders, and Reset
 * calls each IdeInfo's ResetVsixLoading. GetIdeInfo maps the IDE type string to IdeInfo objects,
 * and GetExtensionFolder turns those into target folders, so all three entry points share one
 * lookup.
 */
namespace SetupUtils.PkgdefUpdater
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.IO;

  internal class PkgdefUpdater
  {
    public void PkgdefUpadate(string filePath, string installDir, string productName, string ideType)
    {
      IntegrationFile integrEx = null;

      // A missing file, an empty path or an unrecognised extension leaves integrEx null, so the
      // call does nothing; extensions are compared without regard to case.
      if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
      {
        if (this.IsManifestFile(filePath))
        {
          integrEx = new VsixManifestFile(filePath, installDir);
        }
        else if (this.IsPkgDefFile(filePath))
        {
          integrEx = new PackageFile(filePath, installDir);
        }
        else if (this.IsAddinFile(filePath))
        {
          integrEx = new AddinFile(filePath, installDir);
        }
      }
      

      // Saving happens only when UpdateContent reports a change or a directive. Each target is
      // saved in its own try, so one failing folder does not stop the rest; the exception is
      // handed to SetupUtils.Log.
      if (integrEx != null && integrEx.UpdateContent())
      {
        foreach (var path in this.GetSavePath(integrEx, productName, ideType))
        {
          try
          {
            integrEx.SaveContent(path);
          }
          catch (Exception ex)
          {
            SetupUtils.Log(ex);
          }
        }
      }
    }

    public void PkgdefRemove(string productName, string ideType)
    {
      foreach (string folder in this.GetExtensionFolder(productName, ideType))
      {
        try
        {
          // Only a per-product subfolder is deleted; the shared Addins folder of SSMS2012 and
          // SSMS2014 holds other add-ins and is kept.
          if (Directory.Exists(folder) &&
              folder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                .EndsWith(Path.Combine("Devart", productName), StringComparison.OrdinalIgnoreCase))
          {
            // Example: a folder ending in the vendor folder followed by MyProduct matches after
            // its trailing separators are trimmed, and it is deleted with all its contents.
            Directory.Delete(folder, true);
          }
        }
        catch (Exception ex)
        {
          SetupUtils.Log(ex);
        }
      }
    }

    public void Reset(string ideType)
    {
      foreach (IdeInfo info in this.GetIdeInfo(ideType))
      {
        try
        {
          info.ResetVsixLoading();
        }
        catch (Exception ex)
        {
          SetupUtils.Log(ex);
        }
      }
    }


    /// <summary>
    /// Compares the string to each type key without regard to case. The keys are distinct, so older
    /// versions yield one object or none, while VS2017 and VS2019 yield one per installed setup
    /// instance of that major version. A null or unknown string yields nothing, and each
    /// enumeration repeats the lookup.
    /// </summary>
    private IEnumerable<IdeInfo> GetIdeInfo(string typeString)
    {
      if (String.Equals(Constants.Ssms2012, typeString, StringComparison.OrdinalIgnoreCase))
      {
        yield return new SSMS2012Info();
      }

      if (String.Equals(Constants.Ssms2014, typeString, StringComparison.OrdinalIgnoreCase))
      {
        yield return new SSMS2014Info();
      }

      if (String.Equals(Constants.Ssms2016, typeString, StringComparison.OrdinalIgnoreCase))
      {
        yield return new SSMS2016Info();
      }

      if (String.Equals(Constants.Ssms2017, typeString, StringComparison.OrdinalIgnoreCase))
      {
        yield return new SSMS2017Info();
      }

      if (String.Equals(Constants.Ssms2018, typeString, StringComparison.OrdinalIgnoreCase))
      {
        yield return new SSMS2018Info();
      }

      if (String.Equals(Constants.Vs2010, typeString, StringComparison.OrdinalIgnoreCase))
      {
        yield return new VS2010Info();
      }

      if (String.Equals(Constants.Vs2012, typeString, StringComparison.OrdinalIgnoreCase))
      {
        yield return new VS2012Info();
      }

      if (String.Equals(Constants.Vs2013, typeString, StringComparison.OrdinalIgnoreCase))
      {
        yield return new VS2013Info();
      }

      if (String.Equals(Constants.Vs2015, typeString, StringComparison.OrdinalIgnoreCase))
      {
        yield return new VS2015Info();
      }

      if (String.Equals(Constants.Vs2017, typeString, StringComparison.OrdinalIgnoreCase))
      {
        foreach (var inst in VS2017.GetVs2017Instances())
          yield return new VS2017Info(inst);
      }

      if (String.Equals(Constants.Vs2019, typeString, StringComparison.OrdinalIgnoreCase))
      {
        foreach (var inst in VS2019.GetVs2019Instances())
          yield return new VS2019Info(inst);
      }
    }

    private IEnumerable<string> GetSavePath(IntegrationFile file, string productName, string ideType)
    {
      // Example: C:\Src\ext.pkgdef with two target folders gives two paths, each ending in
      // ext.pkgdef.
      string fileName = Path.GetFileName(file.FilePath);
      if (string.IsNullOrEmpty(fileName))
      {
        return Enumerable.Empty<string>();
      }

      return this.GetExtensionFolder(productName, ideType).Select(path => Path.Combine(path, fileName));
    }

    private IEnumerable<string> GetExtensionFolder(string productName, string ideType)
    {
      if (string.IsNullOrEmpty(productName))
      {
        return Enumerable.Empty<string>();
      }

      // Lazy like GetIdeInfo, so enumerating the result twice queries the registry or setup
      // instances twice.
      var extensionsDirs = this.GetIdeInfo(ideType)
        .Select(info =>
        {
          string extensionsFolder = info.GetExtensionsFolder();

          // For SSMS2012 and SSMS2014 the Addins folder itself is the target. Other IDEs get the
          // vendor folder plus productName beneath their extensions folder, which is the suffix
          // PkgdefRemove checks.
          if (!String.IsNullOrEmpty(extensionsFolder) &&
              info.Type != IdeType.SSMS2012 &&
              info.Type != IdeType.SSMS2014)
          {
            extensionsFolder = Path.Combine(extensionsFolder, "Devart", productName);
          }

          return extensionsFolder;
        });

      // An IDE that is not installed returns a null or empty folder, which is dropped here.
      return extensionsDirs.Where(path => !string.IsNullOrEmpty(path));
    }

    private bool IsManifestFile(string filePath)
    {
      return String.Equals(Path.GetExtension(filePath), Constants.VsixManifestExt, StringComparison.OrdinalIgnoreCase);
    }

    private bool IsPkgDefFile(string filePath)
    {
      return String.Equals(Path.GetExtension(filePath), Constants.PkgDefExt, StringComparison.OrdinalIgnoreCase);
    }

    private bool IsAddinFile(string filePath)
    {
      return String.Equals(Path.GetExtension(filePath), Constants.AddinExt, StringComparison.OrdinalIgnoreCase);
    }
  }
}
