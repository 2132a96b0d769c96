/*
 * Adds no behaviour of its own and passes the connection support and error handler straight to the
 * ServerExecutor base.
 */
using Devart.DbForge;
using Devart.DbForge.Repository;
using Devart.DbForge.Repository.Describe;

namespace ServerExecution
{
    internal class DbServerExecutor : ServerExecutor
    {
        public DbServerExecutor(IDataConnectionSupport connectionSupport, IErrorHandler errorHandler) : base(connectionSupport, errorHandler) { }
    }

}
