using System.Collections.Generic;
using System.Linq;

namespace Devart.DbForge.DbObjectModels
{
    public class ViewModel : SourceObjectModel
    {
        public ViewModel(IObjectModelName modelName, ILocation location)
            : base(modelName, DbObjectType.View, location)
        {
        }

        public IList<IColumnModel> Columns => Members.GetMembersOfType(DbObjectType.Column).OfType<IColumnModel>().ToList();
    }
}
