// Stand-in for the host IDE framework (Devart.Shell): composes the [Export]ed classes of the part assemblies the host
// loaded with System.ComponentModel.Composition.
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;

namespace Devart.Shell
{
    public class MefService : IMefService
    {
        private CompositionContainer container;

        private CompositionContainer Container
        {
            get
            {
                if (container == null)
                    container = new CompositionContainer(new AggregateCatalog(ServiceManager.Assemblies.Select(a => new AssemblyCatalog(a))));
                return container;
            }
        }

        public IEnumerable<T> GetExports<T>() => Container.GetExportedValues<T>().ToList();
    }
}
