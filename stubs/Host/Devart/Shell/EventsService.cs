// Stand-in for the host IDE framework's event aggregator (Devart.Shell): one instance of each event type.
using System;
using System.Collections.Generic;

namespace Devart.Shell
{
    public class EventsService : IEventsService
    {
        private readonly Dictionary<Type, object> events = new Dictionary<Type, object>();

        public TEvent GetEvent<TEvent>() where TEvent : new()
        {
            lock (events)
            {
                if (!events.TryGetValue(typeof(TEvent), out object result))
                    events[typeof(TEvent)] = result = new TEvent();
                return (TEvent)result;
            }
        }
    }
}
