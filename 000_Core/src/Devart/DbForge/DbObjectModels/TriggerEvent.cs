using System.Collections.Generic;
using System.Linq;
using Devart.Shell.Common;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>
    /// The events a trigger fires on, as bits. Providers register the names of their primitive events in
    /// <see cref="eventsToString"/>; the text joins the names of the primitive events the value holds.
    /// </summary>
    public class TriggerEvent
    {
        protected static readonly Dictionary<TriggerEvent, string> eventsToString = new Dictionary<TriggerEvent, string>();
        protected static readonly List<TriggerEvent> primitiveEvents = new List<TriggerEvent>();
        protected static readonly List<TriggerEvent> groupsOfEvents = new List<TriggerEvent>();

        public static readonly TriggerEvent Insert = new TriggerEvent((BitSet)4ul);
        public static readonly TriggerEvent Delete = new TriggerEvent((BitSet)8ul);
        public static readonly TriggerEvent Update = new TriggerEvent((BitSet)16ul);

        protected BitSet val;

        public TriggerEvent(BitSet val)
        {
            this.val = val;
        }

        public BitSet Value => val;

        public bool Contains(TriggerEvent other) => other != null && val.Contains(other.val);

        protected virtual string Delimiter => ", ";

        protected virtual string GetEventString(KeyValuePair<TriggerEvent, string> item) => item.Value;

        public override string ToString()
        {
            return string.Join(Delimiter, eventsToString
                .Where(item => primitiveEvents.Contains(item.Key) && val.Contains(item.Key.val))
                .Select(GetEventString));
        }
    }
}
