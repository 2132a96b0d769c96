// Stand-in for the host IDE framework (Devart.Shell): the modules the shell started.
using System;

namespace Devart.Shell
{
    public interface IModulesService
    {
        bool IsModuleRegistered(Guid id);
    }
}
