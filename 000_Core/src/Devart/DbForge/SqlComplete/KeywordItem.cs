namespace Devart.DbForge.SqlComplete
{
    /// <summary>A keyword offered in a context; data-type and function keywords are flagged.</summary>
    public class KeywordItem
    {
        public KeywordItem(string text, bool isDataType = false, bool isFunction = false)
        {
            Text = text;
            IsDataType = isDataType;
            IsFunction = isFunction;
        }

        public string Text { get; }

        public bool IsDataType { get; }

        public bool IsFunction { get; }
    }
}
