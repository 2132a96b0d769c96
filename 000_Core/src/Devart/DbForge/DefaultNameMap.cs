using System;
using System.Collections.Generic;
using System.Linq;
using Devart.Shell.Common;

namespace Devart.DbForge
{
    public class DefaultNameMap : IDefaultNameMap
    {
        private readonly Dictionary<BitSet, List<string>> owners = new Dictionary<BitSet, List<string>>();

        private List<string> Get(BitSet type)
        {
            if (!owners.TryGetValue(type, out List<string> list))
                owners[type] = list = new List<string>();
            return list;
        }

        /// <summary>Makes <paramref name="name"/> the first owner of its kind.</summary>
        public void SetCurrentOwner(BitSet type, string name)
        {
            List<string> list = Get(type);
            list.Remove(name);
            list.Insert(0, name);
        }

        public void Add(BitSet type, string name)
        {
            List<string> list = Get(type);
            if (!list.Contains(name))
                list.Add(name);
        }

        public string GetCurrentOwner(BitSet type) => Get(type).FirstOrDefault();

        public List<string> GetDefaultOwners(BitSet type) => Get(type).ToList();

        public bool IsDefaultOwner(BitSet type, string name) => Get(type).Contains(name, StringComparer.Ordinal);
    }
}
