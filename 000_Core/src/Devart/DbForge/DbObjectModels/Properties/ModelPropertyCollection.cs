using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Devart.DbForge.DbObjectModels.Properties
{
    /// <summary>The property store of a model: values by byte id, default(T) when unset.</summary>
    public class ModelPropertyCollection : IModelProperties
    {
        private readonly SortedList<byte, object> values = new SortedList<byte, object>();

        public T GetProperty<T>(byte id)
        {
            if (!values.TryGetValue(id, out object value) || value == null)
                return default(T);
            if (value is T typed)
                return typed;
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target.IsEnum && value is IConvertible)
                return (T)Enum.ToObject(target, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                return (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            return default(T);
        }

        public void SetProperty<T>(byte id, T value) => values[id] = value;

        public bool IsPropertySupported(byte id) => values.ContainsKey(id);

        public IEnumerable<KeyValuePair<byte, object>> GetProperties() => values;
    }
}
