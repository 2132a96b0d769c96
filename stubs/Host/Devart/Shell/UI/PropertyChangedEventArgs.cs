// Stand-in for the host IDE framework (Devart.Shell): a property of a bindable control changed; the property is
// named by a value of T.
using System;

namespace Devart.Shell.UI
{
    public class PropertyChangedEventArgs<T> : EventArgs
    {
        public PropertyChangedEventArgs(T propertyId)
        {
            PropertyId = propertyId;
        }

        public T PropertyId { get; }
    }
}
