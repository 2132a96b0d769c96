using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>Source texts by object id; a later text for the same id replaces the earlier one.</summary>
    public class TextCache : ITextCache
    {
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        public void AddObject(string objectId, string text)
        {
            lock (texts)
                texts[objectId] = text;
        }

        public string GetObjectText(string objectId)
        {
            lock (texts)
                return objectId != null && texts.TryGetValue(objectId, out var text) ? text : null;
        }

        public void Clear()
        {
            lock (texts)
                texts.Clear();
        }
    }
}
