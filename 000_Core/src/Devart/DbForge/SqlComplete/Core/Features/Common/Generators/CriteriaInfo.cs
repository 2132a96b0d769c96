namespace Devart.DbForge.SqlComplete.Core.Features.Common.Generators
{
    /// <summary>A qualifier typed before the name being completed.</summary>
    public class CriteriaInfo
    {
        public CriteriaInfo(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}
