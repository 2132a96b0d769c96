using System.Collections.Generic;
using System.Linq;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>A query treated as an object (data compare custom query): its text and its result columns.</summary>
    public class DbCustomQueryModel : SourceObjectModel
    {
        public DbCustomQueryModel(IObjectModelName name, ServerLocation location)
            : base(name, DbObjectType.CustomQuery, location)
        {
        }

        public IList<IColumnModel> Columns => Members.GetMembersOfType(DbObjectType.Column).OfType<IColumnModel>().ToList();

        /// <summary>The query as it can stand in a FROM clause.</summary>
        public virtual string GetQuery() => DefinitionText;
    }
}
