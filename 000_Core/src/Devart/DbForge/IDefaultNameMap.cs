using System.Collections.Generic;
using Devart.Shell.Common;

namespace Devart.DbForge
{
    /// <summary>The owners (database, schemas) an unqualified name is looked up in, by owner kind; the current one first.</summary>
    public interface IDefaultNameMap
    {
        void SetCurrentOwner(BitSet type, string name);

        void Add(BitSet type, string name);

        string GetCurrentOwner(BitSet type);

        List<string> GetDefaultOwners(BitSet type);

        bool IsDefaultOwner(BitSet type, string name);
    }
}
