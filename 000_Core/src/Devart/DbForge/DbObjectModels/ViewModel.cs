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

        public const byte CheckOptionProperty = 7;

        /// <summary>WITH CHECK OPTION of the view ("local", "cascaded"), or null.</summary>
        public string CheckOption
        {
            get { return Properties.GetProperty<string>(CheckOptionProperty); }
            set { Properties.SetProperty(CheckOptionProperty, value); }
        }

        public IList<IColumnModel> Columns => Members.GetMembersOfType(DbObjectType.Column).OfType<IColumnModel>().ToList();
    }
}
