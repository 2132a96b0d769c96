using Devart.DbForge.UI.Interfaces;
using Devart.Shell;

namespace Devart.DbForge.UI.Presenters
{
    public class DestinationSchemaObjectPresenter : DestinationPresenter, IDestinationSchemaObjectPresenter
    {
        public DestinationSchemaObjectPresenter(IIocContainer container)
        {
            SchemaName = container.Resolve<IDestinationObjectProvider>().DefaultObjectName;
        }

        public string SchemaName { get; set; }
    }
}
