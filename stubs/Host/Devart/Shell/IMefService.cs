// Stand-in for the host IDE framework (Devart.Shell): the MEF composition of the host (exports of the loaded parts).
using System.Collections.Generic;

namespace Devart.Shell
{
    public interface IMefService
    {
        IEnumerable<T> GetExports<T>();
    }
}
