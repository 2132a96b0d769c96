using System.Collections.Generic;
using System.Linq;

namespace Devart.DbForge.DbObjectModels
{
    public class TableModel : DbObjectModel, ITableModel
    {
        public TableModel(IObjectModelName modelName, ILocation location)
            : base(modelName, DbObjectType.Table, location)
        {
        }

        public IList<IColumnModel> Columns => Members.GetMembersOfType(DbObjectType.Column).OfType<IColumnModel>().ToList();

        public IList<IDbObjectModel> Indexes => Members.GetMembersOfType(DbObjectType.Index);

        /// <summary>The key, foreign key, check and exclusion constraints, in the order they were added.</summary>
        public IList<IDbObjectModel> Constraints => Members.GetMembers().Where(m => DbObjectType.Constraints.Contains(m.Type)).ToList();

        public IList<IDbObjectModel> Triggers => Members.GetMembersOfType(DbObjectType.Trigger);
    }
}
