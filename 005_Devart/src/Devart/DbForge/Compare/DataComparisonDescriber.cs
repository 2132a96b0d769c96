using System;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Describes both sides of a data comparison: a subclass adds one AsyncDescriber per side (source first) in
    /// InitializeOperations; Describe runs them and gives their objects.
    /// </summary>
    public class DataComparisonDescriber
    {
        public DataComparisonDescriber(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        public IMetadataProvider SourceProvider { get; set; }

        public IMetadataProvider TargetProvider { get; set; }

        public IOptionGroup Options { get; set; }

        protected IList<AsyncDescriber> Operations { get; } = new List<AsyncDescriber>();

        public Exception Error { get; private set; }

        public event EventHandler<DescribeProgressEventArgs> Progress;

        protected virtual void InitializeOperations()
        {
        }

        /// <summary>Describes the sides; returns each side's objects (source, then target), or null when one failed.</summary>
        public IList<Dictionary<string, IList<IDbObject>>> Describe()
        {
            Operations.Clear();
            Error = null;
            InitializeOperations();
            var result = new List<Dictionary<string, IList<IDbObject>>>();
            foreach (AsyncDescriber operation in Operations)
            {
                operation.Progress += OnOperationProgress;
                try
                {
                    operation.Run();
                    result.Add(operation.DescribedObjects ?? new Dictionary<string, IList<IDbObject>>());
                }
                catch (Exception e)
                {
                    OperationFailed(new AsyncExceptionEventArgs(operation, e));
                    return null;
                }
                finally
                {
                    operation.Progress -= OnOperationProgress;
                }
            }
            return result;
        }

        private void OnOperationProgress(object sender, DescribeProgressEventArgs e) => Progress?.Invoke(this, e);

        protected virtual void OperationFailed(AsyncExceptionEventArgs e)
        {
            Error = e.Exception;
        }
    }
}
