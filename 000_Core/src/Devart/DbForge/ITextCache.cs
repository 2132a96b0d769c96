namespace Devart.DbForge
{
    /// <summary>Keeps source texts read along with the objects, by object id.</summary>
    public interface ITextCache
    {
        void AddObject(string objectId, string text);

        /// <summary>The text kept for the id, or null.</summary>
        string GetObjectText(string objectId);

        void Clear();
    }
}
