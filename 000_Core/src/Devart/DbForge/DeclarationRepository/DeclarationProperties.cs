using System.Collections.Generic;

namespace Devart.DbForge.DeclarationRepository
{
    public class DeclarationProperties : IDeclarationProperties
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public bool IsPropertySupported(string name) => values.ContainsKey(name);

        public T GetProperty<T>(string name) => values.TryGetValue(name, out object value) && value is T ? (T)value : default(T);

        public void SetProperty<T>(string name, T value) => values[name] = value;

        public void CopyTo(DeclarationProperties target)
        {
            foreach (var pair in values)
                target.values[pair.Key] = pair.Value;
        }
    }
}
