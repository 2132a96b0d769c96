using System.Collections.Generic;

namespace Devart.DbForge.Compare
{
    /// <summary>The compared object pairs of a comparison.</summary>
    public class ComparisonResult<T> where T : IComparisonObject
    {
        public List<IComparisonObject> ComparisonObjects { get; } = new List<IComparisonObject>();

        public IEnumerable<T> Objects
        {
            get
            {
                foreach (IComparisonObject item in ComparisonObjects)
                    yield return (T)item;
            }
        }
    }
}
