using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// Published through ServiceManager.Events after a SQL document has executed a query.
    /// </summary>
    public class QueryExecutedEvent : CompositePresentationEvent<QueryExecutedEventArgs>
    {
    }
}
