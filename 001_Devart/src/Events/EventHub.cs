using System;
using System.Collections.Generic;

namespace Events
{
    /// <summary>
    /// The licensing code's own event aggregator: one event object per event type, made on first use.
    /// </summary>
    internal sealed class EventHub
    {
        private static readonly EventHub instance = new EventHub();
        private readonly Dictionary<Type, object> events = new Dictionary<Type, object>();

        private EventHub()
        {
        }

        public static EventHub Instance() => instance;

        public TEvent GetEvent<TEvent>() where TEvent : new()
        {
            lock (events)
            {
                if (!events.TryGetValue(typeof(TEvent), out object item))
                    events[typeof(TEvent)] = item = new TEvent();
                return (TEvent)item;
            }
        }
    }
}
