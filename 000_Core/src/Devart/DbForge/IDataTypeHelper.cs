using System;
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

        /// <summary>A reference to the type the (property, text) pairs describe; its Object is the built type model.</summary>
        IDbObjectReference CreateTypeReference(IList<Tuple<DataTypeModelProperty, string>> properties, object location);
    }
}
