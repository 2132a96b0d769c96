using System;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>Describes one side of a comparison: its objects by type name ("Table", "View").</summary>
    public abstract class AsyncDescriber : IAsyncOperation
    {
        public Dictionary<string, IList<IDbObject>> DescribedObjects { get; protected set; }

        public bool CancelRequested { get; private set; }

        public event EventHandler<DescribeProgressEventArgs> Progress;

        public void Cancel() => CancelRequested = true;

        /// <summary>Runs the describe on the calling thread.</summary>
        public void Run() => DoWork();

        protected abstract void DoWork();

        protected void OnProgress(DescribeProgressEventArgs e) => Progress?.Invoke(this, e);

        /// <summary>Reports a step that has no progress of its own (e.g. the end of reading the catalog).</summary>
        protected void SimulateProgress(DescribeProgressEventArgs e) => OnProgress(e);
    }
}
