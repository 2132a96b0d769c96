using System;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>The view of a comparison document.</summary>
    public abstract class ComparisonControl<T> : UserControl where T : IComparisonObject
    {
        protected ComparisonControl(IIocContainer container)
        {
            Container = container;
        }

        public IIocContainer Container { get; }

        /// <summary>The document the control shows.</summary>
        public IDocument Document { get; set; }

        /// <summary>Shows an error of the comparison; returns true when it was handled.</summary>
        protected virtual bool HandleException(object sender, Exception exception)
        {
            ServiceManager.TryGetService<IMessageService>()?.ShowError(this, exception);
            return true;
        }

        /// <summary>Makes the connection of a comparison side that no saved connection matches.</summary>
        protected virtual IDataConnectionSupport CreateConnection(Guid providerId, string connectionName, string connectionString, Guid categoryId)
        {
            throw new OperationCanceledException();
        }
    }
}
