using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Devart.DbForge.Repository
{
    /// <summary>Models in the order they were added, read by position.</summary>
    public class ListModelCollection : IDescribeModelCollection, IEnumerable<IDbObjectModel>
    {
        private readonly List<IDbObjectModel> models = new List<IDbObjectModel>();

        public int Count => models.Count;

        public void Add(IDbObjectModel model) => models.Add(model);

        public IDbObjectModel Get(int index) => models[index];

        public IDbObjectModel Get<T>(T key) where T : IConvertible => models[key.ToInt32(CultureInfo.InvariantCulture)];

        public IEnumerator<IDbObjectModel> GetEnumerator() => models.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
