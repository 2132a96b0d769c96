// Stand-in for the host IDE framework (Devart.Shell.Common.Utils): a most-recently-used list kept in the registry
// (values <ItemName>0..n of a subkey, most recent first).
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Devart.Shell.Common.Utils
{
    public class MruList
    {
        private readonly List<string> items = new List<string>();

        public string ItemName { get; set; } = "Item";

        public int MaxCount { get; set; } = 10;

        public IList<string> ItemList => items;

        /// <summary>Puts the item first (once), dropping the oldest beyond MaxCount.</summary>
        public void AddItem(string item)
        {
            items.RemoveAll(i => string.Equals(i, item, StringComparison.OrdinalIgnoreCase));
            items.Insert(0, item);
            if (items.Count > MaxCount)
                items.RemoveRange(MaxCount, items.Count - MaxCount);
        }

        public void LoadFromRegistry(RegistryKey root, string name)
        {
            items.Clear();
            using (RegistryKey key = root.OpenSubKey(name))
            {
                if (key == null)
                    return;
                for (int i = 0; i < MaxCount; i++)
                {
                    if (key.GetValue(ItemName + i) is string value && value.Length > 0)
                        items.Add(value);
                }
            }
        }

        public void SaveToRegistry(RegistryKey root, string name)
        {
            using (RegistryKey key = root.CreateSubKey(name))
            {
                for (int i = 0; i < MaxCount; i++)
                {
                    if (i < items.Count)
                        key.SetValue(ItemName + i, items[i]);
                    else
                        key.DeleteValue(ItemName + i, false);
                }
            }
        }
    }
}
