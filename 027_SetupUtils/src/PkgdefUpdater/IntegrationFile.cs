/*
 * Loads an integration file as lines, rewrites them with UpdateContent, then writes them out with
 * SaveContent, which must come after it. UpdateContent tracks directive lines on a stack and
 * blanks each of them to null. Every other line goes to the subclass's UpdateLine together with
 * the innermost directive. Null lines are skipped on save, so no directive reaches the saved copy.
 */
namespace SetupUtils.PkgdefUpdater
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;

  internal abstract class IntegrationFile
  {
    /// <summary>
    /// Read eagerly in the constructor, so the source file is not read again; entries become null
    /// for lines that UpdateContent drops.
    /// </summary>
    private List<string> fileLines;

    public IntegrationFile(string filePath, string installDir)
    {
      this.fileLines = File.ReadLines(filePath).ToList();
      this.InstallDir = installDir;
      this.FilePath = filePath;
    }

    public string FilePath { get; private set; }

    public string InstallDir { get; private set; }

    public void SaveContent(string path)
    {
      if (fileLines != null && !string.IsNullOrEmpty(path))
      {
        string directory = Path.GetDirectoryName(path);
        if (!Directory.Exists(directory))
        {
          Directory.CreateDirectory(directory);
        }

        File.WriteAllLines(path, this.fileLines.Where(line => line != null));
      }
    }

    public bool UpdateContent()
    {
      bool result = false;
      var directives = new Stack<DirectiveBatch>();

      for (int idx = 0; idx < this.fileLines.Count; ++idx)
      {
        string line = this.fileLines[idx];
        if (!this.ParseDerictive(ref line, directives))
        {
          // The result turns true once a directive line, or a line the subclass reports as
          // changed, is seen; an empty file gives false and PkgdefUpadate then saves nothing.
          result |= this.UpdateLine(ref line, directives.Count > 0 ? directives.Peek() : null);
        }
        else
        {
          result = true;
        }

        this.fileLines[idx] = line;
      }

      return result;
    }

    protected abstract bool UpdateLine(ref string line, DirectiveBatch directives);

    private bool ParseDerictive(ref string line, Stack<DirectiveBatch> directives)
    {
      StringComparison compareType = StringComparison.InvariantCultureIgnoreCase;
      if (line.StartsWith(DirectiveBatch.@if, compareType))
      {
        directives.Push(new DirectiveBatch(DirectiveStatus.If));
      }
      else if (line.StartsWith(DirectiveBatch.elif, compareType))
      {
        directives.Push(new DirectiveBatch(DirectiveStatus.ElseIf));
      }
      else if (line.StartsWith(DirectiveBatch.@else, compareType))
      {
        directives.Push(new DirectiveBatch(DirectiveStatus.Else));
      }
      else if (line.StartsWith(DirectiveBatch.endif, compareType))
      {
        // Pops back to the nearest If: for #if, #elif, #else, #endif the stack holds If, ElseIf,
        // Else and all three are removed. A stray #endif on an empty stack does nothing.
        while (directives.Count > 0)
        {
          DirectiveBatch batch = directives.Pop();
          if (batch.Status == DirectiveStatus.If)
          {
            break;
          }
        }
      }
      else
      {
        return false;
      }

      line = null;
      return true;
    }
  }
}
