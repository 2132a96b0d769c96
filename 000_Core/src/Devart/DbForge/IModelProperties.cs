using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>The property store of a model, keyed by byte ids.</summary>
    public interface IModelProperties
    {
        T GetProperty<T>(byte id);

        void SetProperty<T>(byte id, T value);

        bool IsPropertySupported(byte id);

        IEnumerable<KeyValuePair<byte, object>> GetProperties();
    }
}
