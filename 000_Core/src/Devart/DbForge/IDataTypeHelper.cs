using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>The type catalogue of a provider.</summary>
    public interface IDataTypeHelper
    {
        bool IsSystemType(string typeName);

        IList<string> GetCategories(string typeName);

        string GetDefaultValue(string typeName);

        IList<string> GetTypesForCategory(string category);
    }
}
