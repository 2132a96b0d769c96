namespace Devart.DbForge
{
    /// <summary>The completion helpers of a document with several editors.</summary>
    public interface ISqlCompleteWindowMultiHostHelper
    {
        void Add(ISqlCompleteWindowHostHelper helper);
    }
}
