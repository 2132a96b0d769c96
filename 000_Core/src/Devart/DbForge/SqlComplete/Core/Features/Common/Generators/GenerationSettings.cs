using System.Collections.Generic;

namespace Devart.DbForge.SqlComplete.Core.Features.Common.Generators
{
    /// <summary>Named values a name is generated with ("DefaultOwners", "SearchCriteria") and the qualification.</summary>
    public class GenerationSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public QualificationType Qualification { get; set; }

        public void SetValue(string name, object value) => values[name] = value;

        /// <summary>The value, or default(T) when there is none.</summary>
        public T GetValue<T>(string name) => values.TryGetValue(name, out object value) && value is T ? (T)value : default(T);

        public T GetValueOrDefault<T>(string name) => GetValue<T>(name);
    }
}
