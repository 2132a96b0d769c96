using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>
    /// Compares and inspects the source text of objects of a provider.
    /// </summary>
    public interface ISourceHelper
    {
        bool AreEquivalent(string source, string target);

        bool Compare(string source, string target, ICompareSettings settings);

        string SimplifyExpression(string expression, bool first, bool second);

        IEnumerable<PropertyOffset> GetSourceOffsets(DbObjectType objectType, string source);

        int[] GetSourceOffsets(string source, string target);
    }
}
