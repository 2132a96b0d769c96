/*
 * Keeps a list of search suggestion entries, each with a value, a use count and a timestamp,
 * stored as XML in the shell's settings directory. The constructor loads that file and falls back
 * to an empty list when the file is missing or cannot be deserialized. Add and IncrementCount
 * re-sort the list after each change using SuggestInfo's default ordering. Save keeps the first
 * 100 entries of that order and overwrites the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using Devart.DbForge.SqlSearch;
using Devart.Shell;

namespace ObjectSearchHistory
{
  internal class SuggestHistory
  {
    public static readonly string ValueMemberName = "Value";

    private readonly XmlSerializer xmlSerializer;
    private readonly string filePath;
    private readonly List<SuggestInfo> list;

    public SuggestHistory()
    {
      this.xmlSerializer = new XmlSerializer(typeof(List<SuggestInfo>));
      this.filePath = Path.Combine(ServiceManager.Shell.GetDirectory(ShellDirectoryType.Settings), "ObjectSearchHistory.xml");

      try
      {
        if (File.Exists(this.filePath))
        {
          // FileShare.ReadWrite lets the file be read even while another handle has it open for
          // writing.
          using (FileStream fileStream = new FileStream(this.filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
          {
            this.list = this.xmlSerializer.Deserialize(fileStream) as List<SuggestInfo>;
          }
        }
        else
        {
          this.list = new List<SuggestInfo>();
        }
      }
      catch (FileNotFoundException)
      {
        this.list = new List<SuggestInfo>();
      }
      catch (InvalidOperationException)
      {
        // XmlSerializer reports unreadable content with InvalidOperationException; the bad file is
        // deleted so the next Save writes a fresh one.
        File.Delete(this.filePath);
        this.list = new List<SuggestInfo>();
      }
    }

    /// <summary>
    /// Returns the live list typed as object, so later Add or IncrementCount calls are visible
    /// through it.
    /// </summary>
    public object GetSuggestionList()
    {
      return this.list;
    }

    public void Save()
    {
      // Trims after sorting; for example, with 130 entries RemoveRange(100, 30) drops the last 30.
      if (this.list.Count > 100)
      {
        this.list.RemoveRange(100, this.list.Count - 100);
      }

      // FileMode.Create truncates an existing file, so the whole stored list is replaced.
      using (var fs = new FileStream(this.filePath, FileMode.Create))
      {
        this.xmlSerializer.Serialize(fs, this.list);
      }
    }

    public void Add(string value)
    {
      // New entries start with a count of zero.
      var data = new SuggestInfo
      {
        Value = value,
        Count = 0,
        TimeStamp = DateTime.Now,
      };

      this.list.Add(data);
      this.list.Sort();
    }

    /// <summary>
    /// Expects an entry object from this list; it is updated in place, and the list is re-sorted
    /// because the new count and time may move it.
    /// </summary>
    public void IncrementCount(object value)
    {
      var data = value as SuggestInfo;

      (value as SuggestInfo).Count++;
      data.TimeStamp = DateTime.Now;
      this.list.Sort();
    }
  }
}
