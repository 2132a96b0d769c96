/*
 * Keeps a list of past search texts with use counts and timestamps. The list is loaded from an XML
 * file in the user configuration directory on construction and written back by Save, and adding or
 * touching an entry re-sorts it by SuggestInfo's ordering.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Devart.DbForge.SqlSearch;
using Devart.Shell;

namespace SqlSearch.History
{
  internal class SearchHistory
  {
    private XmlSerializer fXmlSerializer;
    private string fSearchHistoryFile;
    private List<SuggestInfo> fSearchHistory = null;

    public SearchHistory()
    {
      fXmlSerializer = new XmlSerializer(typeof(List<SuggestInfo>));
      fSearchHistoryFile = Path.Combine(ServiceManager.Shell.GetDirectory(ShellDirectoryType.UserConfiguration), "ObjectSearchHistory.xml");

      try
      {
        if (File.Exists(fSearchHistoryFile))
        {
          using (FileStream f = new FileStream(fSearchHistoryFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            fSearchHistory = (fXmlSerializer.Deserialize(f) as List<SuggestInfo>);
        }
        else
          fSearchHistory = new List<SuggestInfo>();
      }
      catch (FileNotFoundException)
      {
        fSearchHistory = new List<SuggestInfo>();
      }
      catch (InvalidOperationException)
      {
        // XmlSerializer reports unreadable content as InvalidOperationException; the file is
        // deleted and history starts empty.
        File.Delete(fSearchHistoryFile);
        fSearchHistory = new List<SuggestInfo>();
      }
    }

    public object GetHistory()
    {
      // The live list is returned, so callers see later additions and re-sorts.
      return fSearchHistory;
    }

    public void Save()
    {
      // Only the first 100 entries in current sort order are written; FileMode.Create replaces the
      // old file.
      if (fSearchHistory.Count > 100)
        fSearchHistory.RemoveRange(100, fSearchHistory.Count - 100);
      
      using (FileStream f = new FileStream(fSearchHistoryFile, FileMode.Create))
          fXmlSerializer.Serialize(f, fSearchHistory);
    }

    public void AddEntry(string searchText)
    {
      SuggestInfo historyText = new SuggestInfo
      {
        Value = searchText,
        Count = 0,
        TimeStamp = DateTime.Now
      };

      fSearchHistory.Add(historyText);
      fSearchHistory.Sort();
    }

    public void Touch(object itemHistoryText)
    {
      // Expects a SuggestInfo taken from GetHistory; bumping its count and timestamp and
      // re-sorting can move it.
      var text = itemHistoryText as SuggestInfo;
      (itemHistoryText as SuggestInfo).Count++;
      text.TimeStamp = DateTime.Now;
      fSearchHistory.Sort();
    }

    /// <summary>
    /// Matches the SuggestInfo property Value set in AddEntry.
    /// </summary>
    public static readonly string ValueMemberName = "Value";
  }
}
