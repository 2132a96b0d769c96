using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>Generates the script of objects chosen in the Database Explorer.</summary>
    public interface ISqlScriptGenerator
    {
        string Generate(ICollection<IDbObject> dbObjects, GenerateContentType type);
    }
}
