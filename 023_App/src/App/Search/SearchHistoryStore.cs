/*
 * Keeps a history of suggestion entries in an XML file in the shell's data directory. The
 * constructor loads the file, and starts with an empty list when the file is missing or cannot be
 * read. AddSuggestion and RegisterUse change only the in-memory list and sort it again. Only Save
 * writes the list back, cut to its first 100 entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Devart.Shell.Common.Utils;
using Devart.Shell.Common;
using Devart.DbForge.Utils;
using Devart.DbForge.SqlSearch;
using Devart.Shell;
using System.Xml.Serialization;
using System.IO;

namespace App.Search
{
    internal class SearchHistoryStore
    {
        /// <summary>
        /// Names the SuggestInfo property that AddSuggestion fills with the entered text.
        /// </summary>
        public static readonly string ValueMemberName = "Value";

        private List<SuggestInfo> suggestions;
		private XmlSerializer serializer;
        string historyFilePath;

        public SearchHistoryStore()
        {
            serializer = new XmlSerializer(typeof(List<SuggestInfo>));
            historyFilePath = Path.Combine(ServiceManager.Shell.GetDirectory(ShellDirectoryType.Data), "ObjectSearchHistory.xml");
            try
            {
                if (File.Exists(historyFilePath))
                {
                    // FileShare.ReadWrite lets the history be read even while another handle has
                    // the file open for writing.
                    using (FileStream fileStream = new FileStream(historyFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        suggestions = serializer.Deserialize(fileStream) as List<SuggestInfo>;
                    }
                }
                else
                {
                    suggestions = new List<SuggestInfo>();
                }
            }
            catch (FileNotFoundException)
            {
                suggestions = new List<SuggestInfo>();
            }
            catch (InvalidOperationException)
            {
                // XmlSerializer reports malformed content as InvalidOperationException, so the
                // broken file is deleted and the history starts empty.
                File.Delete(historyFilePath);
                suggestions = new List<SuggestInfo>();
            }
        }

        /// <summary>
        /// Returns the list itself rather than a copy, so later additions and sorting show through
        /// to whoever holds it.
        /// </summary>
        public object GetSuggestions()
        {
            return suggestions;
        }

        public void Save()
        {
            // Entries are cut after the last sort, so the 100 kept are the first in SuggestInfo's
            // sort order. FileMode.Create then overwrites the previous file.
            if (suggestions.Count > 100)
                suggestions.RemoveRange(100, suggestions.Count - 100);

            using (FileStream fileStream = new FileStream(historyFilePath, FileMode.Create))
            {
                serializer.Serialize(fileStream, suggestions);
            }
        }

        public void AddSuggestion(string value)
        {
            SuggestInfo result = new SuggestInfo
            {
                Value = value,
                Count = 0,
                TimeStamp = DateTime.Now
            };

            suggestions.Add(result);
            suggestions.Sort();
        }

        /// <summary>
        /// Expects an entry taken from GetSuggestions. It raises the count, refreshes the timestamp
        /// and sorts again, which can move the entry within the list.
        /// </summary>
        public void RegisterUse(object item)
        {
            SuggestInfo suggestInfo = item as SuggestInfo;
            (item as SuggestInfo).Count += 1;
            suggestInfo.TimeStamp = DateTime.Now;
            suggestions.Sort();
        }
    }
}
