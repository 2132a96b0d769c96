// Stand-in for the host IDE framework (Devart.Shell): the ids of the [Module] classes the shell started.
using System;
using System.Collections.Generic;

namespace Devart.Shell
{
    public class ModulesService : IModulesService
    {
        private readonly HashSet<Guid> modules = new HashSet<Guid>();

        public void Add(Guid id)
        {
            lock (modules)
                modules.Add(id);
        }

        public bool IsModuleRegistered(Guid id)
        {
            lock (modules)
                return modules.Contains(id);
        }
    }
}
