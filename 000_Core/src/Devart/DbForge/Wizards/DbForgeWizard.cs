using System;
using Devart.Shell;
using Devart.Shell.Wizards;

namespace Devart.DbForge.Wizards
{
    /// <summary>A wizard of a database provider: its container, provider id and the connection it works on.</summary>
    public abstract class DbForgeWizard : Wizard
    {
        protected DbForgeWizard()
        {
        }

        protected DbForgeWizard(IIocContainer container)
        {
            Container = container;
        }

        public IIocContainer Container { get; protected set; }

        public Guid Provider { get; set; }

        public IDataConnectionSupport ConnectionSupport { get; set; }
    }
}
