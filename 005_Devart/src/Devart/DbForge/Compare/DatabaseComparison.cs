using System;
using System.Xml;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Base of the comparisons of two databases: the sides, the options, the result, and the steps describe, map and
    /// compare that Compare runs in turn.
    /// </summary>
    public abstract class DatabaseComparison<T> : IStorageComparison where T : IComparisonObject
    {
        private IMetadataProvider sourceProvider;
        private IMetadataProvider targetProvider;

        protected DatabaseComparison(IIocContainer container)
        {
            Container = container;
        }

        public IIocContainer Container { get; }

        public IMetadataProvider SourceProvider
        {
            get { return sourceProvider; }
            set
            {
                sourceProvider = value;
                OnSourceStorageChanged();
            }
        }

        public IMetadataProvider TargetProvider
        {
            get { return targetProvider; }
            set
            {
                targetProvider = value;
                OnTargetStorageChanged();
            }
        }

        public IOptionGroup Options { get; set; }

        public ComparisonResult<T> Result { get; } = new ComparisonResult<T>();

        public abstract string ComparisonOptionsId { get; }

        protected abstract string SyncOptionsId { get; }

        public bool IsRunning { get; private set; }

        public bool IsCancelRequested { get; private set; }

        public ProgressInfo ProgressInfo { get; } = new ProgressInfo();

        /// <summary>Status-bar and console messages of the comparison.</summary>
        public event EventHandler<string> StatusMessage;

        public event EventHandler Progress;

        public abstract bool HasDifferences { get; }

        public void Cancel() => IsCancelRequested = true;

        public virtual bool CheckProperties()
        {
            return SourceProvider != null && TargetProvider != null && SourceProvider.IsValid && TargetProvider.IsValid;
        }

        public void Compare()
        {
            IsRunning = true;
            IsCancelRequested = false;
            try
            {
                DoDescribe();
                if (IsCancelRequested)
                    return;
                DoMapping();
                if (IsCancelRequested)
                    return;
                DoCompare();
            }
            finally
            {
                IsRunning = false;
            }
        }

        /// <summary>Describes both sides and maps their objects, without comparing (the mapping page shows the pairs).</summary>
        public void DescribeAndMap()
        {
            IsRunning = true;
            IsCancelRequested = false;
            try
            {
                DoDescribe();
                if (!IsCancelRequested)
                    DoMapping();
            }
            finally
            {
                IsRunning = false;
            }
        }

        /// <summary>Compares the mapped pairs again, keeping the description and the mapping.</summary>
        public void CompareMapped()
        {
            IsRunning = true;
            IsCancelRequested = false;
            try
            {
                DoCompare();
            }
            finally
            {
                IsRunning = false;
            }
        }

        /// <summary>Maps the described objects again (after a mapping change), keeping the description.</summary>
        public void Remap()
        {
            DoRemapping();
        }

        protected virtual void DoDescribe()
        {
        }

        protected virtual void DoMapping()
        {
        }

        protected virtual void DoRemapping()
        {
            DoMapping();
        }

        protected abstract void DoCompare();

        public virtual void ClearMap()
        {
            Result.ComparisonObjects.Clear();
        }

        public virtual void CopyTo(DatabaseComparison<T> comp)
        {
            if (comp == null)
                return;
            comp.sourceProvider = sourceProvider;
            comp.targetProvider = targetProvider;
            comp.Options = Options;
        }

        public virtual void SaveMapping(XmlTextWriter writer)
        {
        }

        public virtual void LoadMapping(XmlReader reader)
        {
        }

        protected virtual void OnSourceStorageChanged()
        {
            ClearMap();
        }

        protected virtual void OnTargetStorageChanged()
        {
            ClearMap();
        }

        protected void OutputStatusBarMessage(string message, bool isError)
        {
            StatusMessage?.Invoke(this, message);
        }

        protected string GetMessage(ComparisonMessageType messageType)
        {
            switch (messageType)
            {
                case ComparisonMessageType.Foundobjects:
                    return ProgressInfo.ObjectsProcessed.ToString(System.Globalization.CultureInfo.CurrentCulture);
                default:
                    return string.Empty;
            }
        }

        protected void OnProgress(object state)
        {
            Progress?.Invoke(this, EventArgs.Empty);
        }
    }
}
