// Stand-in for the host IDE framework (Devart.Shell): the features granted to this run.
using System;
using System.Collections.Generic;

namespace Devart.Shell
{
    public class FeaturesContainer : IFeaturesContainer
    {
        private readonly HashSet<string> features = new HashSet<string>(StringComparer.Ordinal);

        public void AddFeature(string name)
        {
            if (!string.IsNullOrEmpty(name))
                lock (features)
                    features.Add(name);
        }

        public bool IsAvailable(string name)
        {
            if (string.IsNullOrEmpty(name))
                return false;
            lock (features)
                return features.Contains(name);
        }

        public void Clear()
        {
            lock (features)
                features.Clear();
        }
    }
}
