/*
 * Trigger event flags for PostgreSQL built on a bit set: Delete, Insert, Truncate and Update each
 * own one bit, and DmlEvents combines all four. The static constructor registers each primitive
 * event with its SQL keyword, along with the group, in static collections inherited from
 * TriggerEvent. The overridden Delimiter and GetEventString shape the text that the base class
 * builds, joining events with OR and adding a column list to UPDATE.
 */
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge;
using Devart.Shell.Common;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    public class PgSqlTriggerEvent : TriggerEvent
    {
        /// <summary>
        /// new hides the base class's events of the same name. The values 4, 8, 16 and 32 are
        /// distinct single bits, so OR-combining them keeps each event recoverable.
        /// </summary>
        public static readonly new PgSqlTriggerEvent Delete = new PgSqlTriggerEvent((BitSet)8ul);
        public static readonly new PgSqlTriggerEvent Insert = new PgSqlTriggerEvent((BitSet)4ul);
        public static readonly PgSqlTriggerEvent Truncate = new PgSqlTriggerEvent((BitSet)32ul);
        public static readonly new PgSqlTriggerEvent Update = new PgSqlTriggerEvent((BitSet)16ul);
        /// <summary>
        /// Static field initializers run in text order before the static constructor body, so all
        /// four events exist by this point. The combined value is 8|4|32|16 = 60.
        /// </summary>
        public static readonly PgSqlTriggerEvent DmlEvents = (PgSqlTriggerEvent.Delete | PgSqlTriggerEvent.Insert) | PgSqlTriggerEvent.Truncate | PgSqlTriggerEvent.Update;

        /// <summary>
        /// These collections are static members of TriggerEvent, so these entries join whatever the
        /// base class registers there.
        /// </summary>
        static PgSqlTriggerEvent()
        {
            eventsToString.Add(Delete, "DELETE");
            eventsToString.Add(Insert, "INSERT");
            eventsToString.Add(Truncate, "TRUNCATE");
            eventsToString.Add(Update, "UPDATE");
            primitiveEvents.Add(Delete);
            primitiveEvents.Add(Insert);
            primitiveEvents.Add(Truncate);
            primitiveEvents.Add(Update);
            groupsOfEvents.Add(DmlEvents);
        }

        public PgSqlTriggerEvent(BitSet val) : base(val) { }
        
        /// <summary>
        /// Gets or sets a collection of columns on the target object.
        /// </summary>
        public IEnumerable<IDbObjectReference> Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        private IEnumerable<IDbObjectReference> columns;

        /// <summary>
        /// Combines the bits only; the Columns of either operand are not carried into the result.
        /// </summary>
        public static PgSqlTriggerEvent operator |(PgSqlTriggerEvent op1, PgSqlTriggerEvent op2)
        {
            return new PgSqlTriggerEvent(op1.val | op2.val);
        }

        protected override string Delimiter
        {
            get { return " OR "; }
        }

        protected override string GetEventString(KeyValuePair<TriggerEvent, string> item)
        {
            var result = base.GetEventString(item);
            //add columns if event is update
            if (item.Key == Update && Columns != null)
            {
                var columnsString = string.Join(", ", Columns.Select(c => c.Name));
                // An empty Columns sequence joins to an empty string, so the plain UPDATE keyword
                // is kept.
                if(!string.IsNullOrEmpty(columnsString))
                    result += " of " + columnsString;
            }
            return result;
        }
    }
}
