using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.UI.Interfaces;

namespace Devart.DbForge.UI.Presenters
{
    /// <summary>The databases of a connection, as its connection support lists them at server level.</summary>
    public class DatabaseComboBoxPresenter : IDatabaseComboBoxPresenter
    {
        public IDataConnectionSupport ConnectionSupport { get; set; }

        public IList<string> GetDatabases()
        {
            if (ConnectionSupport == null)
                return new List<string>();
            ConnectionSupport.Open();
            var children = new ArrayList();
            ConnectionSupport.CreateChildren(children, null, false, SchemaType.Server, null);
            return children.OfType<IDbObject>().Select(d => d.Name).ToList();
        }
    }
}
