/*
 * Holds the display state for a comparison between a source side and a target side: server,
 * database, titles, categories, images and snapshot info. Only the four image properties raise
 * change notifications. The auto-properties and the Get/Set pairs store values silently, so a
 * bound view sees a change only if it is made before binding or the view is refreshed another way.
 * The Visibility and GridLength properties at the end are recomputed from the string properties on
 * every read, but they raise no notifications of their own. DetailsVisible and SourceColumnWidth
 * are built on SourceVisible and TargetVisible.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Devart.DbForge.Snapshot;

namespace SnapshotComparison
{
    internal class SnapshotComparisonViewModel : Devart.Shell.Common.ViewModelBase
    {
        private object _sourceImage;
        private object _targetImage;
        private object _arrowImage;
        private ImageSource _sourceCategoryImage;
        private ImageSource _targetCategoryImage;
        private string _header;
        private ObjectType _sourceType;
        private Guid _sourceId;
        private ISnapshotInfo _sourceSnapshot;
        private Guid _targetId;
        private ISnapshotInfo _targetSnapshot;

        internal SnapshotComparisonViewModel()
        {
            // TitleEnabled is the only flag given a non-default start value. All other fields and
            // properties start at their type defaults.
            TitleEnabled = true;
        }

        /// <summary>
        /// The header, source type, ids and snapshots are exposed as methods rather than
        /// properties, so WPF property bindings cannot reach them and only code reads or writes
        /// them.
        /// </summary>
        public string GetHeader()
        {
            return _header;
        }

        public void SetHeader(string header)
        {
            _header = header;
        }

        public string Title { get; set; }

        public string Path { get; set; }

        public ObjectType GetSourceType()
        {
            return _sourceType;
        }

        public void SetSourceType(ObjectType sourceType)
        {
            _sourceType = sourceType;
        }

        public string SourceServer { get; set; }

        public object ArrowImage
        {
            get
            {
                return _arrowImage;
            }
            set
            {
                // Both operands are typed object, so this is a reference comparison. Two
                // separately boxed copies of the same value count as different and still notify.
                if (_arrowImage != value)
                {
                    _arrowImage = value;
                    OnPropertyChanged("ArrowImage");
                }
            }
        }

        public object SourceImage
        {
            get
            {
                return _sourceImage;
            }
            set
            {
                if (_sourceImage != value)
                {
                    _sourceImage = value;
                    OnPropertyChanged("SourceImage");
                }
            }
        }

        public string SourceServerTitle { get; set; }

        public string SourceDatabaseTitle { get; set; }

        public Guid GetSourceId()
        {
            return _sourceId;
        }

        public void SetSourceId(Guid sourceId)
        {
            _sourceId = sourceId;
        }

        public string SourceCategory { get; set; }

        public ImageSource SourceCategoryImage
        {
            get
            {
                return _sourceCategoryImage;
            }
            set
            {
                // The cast makes this a plain reference check, so only assigning the very same
                // ImageSource instance is skipped.
                if ((object)_sourceCategoryImage != (object)value)
                {
                    _sourceCategoryImage = value;
                    OnPropertyChanged("SourceCategoryImage");
                }
            }
        }

        public string SourceDatabase { get; set; }

        public ISnapshotInfo GetSourceSnapshot()
        {
            return _sourceSnapshot;
        }

        public void SetSourceSnapshot(ISnapshotInfo snapshot)
        {
            _sourceSnapshot = snapshot;
        }

        public ObjectType TargetType { get; set; }

        public string TargetServer { get; set; }

        public string TargetDatabase { get; set; }

        public Guid GetTargetId()
        {
            return _targetId;
        }

        public void SetTargetId(Guid targetId)
        {
            _targetId = targetId;
        }

        public string TargetCategory { get; set; }

        public Object TargetImage
        {
            get
            {
                return _targetImage;
            }
            set
            {
                if (_targetImage != value)
                {
                    _targetImage = value;
                    OnPropertyChanged("TargetImage");
                }
            }
        }

        public string TargetServerTitle { get; set; }

        public string TargetDatabaseTitle { get; set; }

        public ImageSource TargetCategoryImage
        {
            get
            {
                return _targetCategoryImage;
            }
            set
            {
                if ((object)_targetCategoryImage != (object)value)
                {
                    _targetCategoryImage = value;
                    OnPropertyChanged("TargetCategoryImage");
                }
            }
        }

        public ISnapshotInfo GetTargetSnapshot()
        {
            return _targetSnapshot;
        }

        public void SetTargetSnapshot(ISnapshotInfo snapshot)
        {
            _targetSnapshot = snapshot;
        }

        public bool TitleEnabled { get; set; }


#region Binding properties

        public Visibility SourceCategoryVisible
        {
            get
            {
                // Both null and "" collapse the category, so the view does not reserve space for
                // an empty label.
                if (string.IsNullOrEmpty(this.SourceCategory))
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public Visibility TargetCategoryVisible
        {
            get
            {
                if (string.IsNullOrEmpty(this.TargetCategory))
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// This is never computed. Because Visibility.Visible is the enum's zero value, it reads
        /// Visible until something assigns another value.
        /// </summary>
        public Visibility BorderVisible { get; set; }

        public Visibility SourceVisible
        {
            get
            {
                // The source collapses only when both strings are empty. For example, SourceServer
                // "srv" with a null SourceDatabase still returns Visible.
                if (string.IsNullOrEmpty(this.SourceServer)
                    && string.IsNullOrEmpty(this.SourceDatabase))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public Visibility TargetVisible
        {
            get
            {
                // This uses the same rule as SourceVisible. A target with only a server name stays
                // visible.
                if (string.IsNullOrEmpty(this.TargetServer)
                    && string.IsNullOrEmpty(this.TargetDatabase))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public Visibility TargetDatabaseVisible
        {
            get
            {
                // Unlike TargetVisible, this depends on the database alone, so the target database
                // can be hidden while the target server still shows.
                if (string.IsNullOrEmpty(this.TargetDatabase))
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public Visibility DetailsVisible
        {
            get
            {
                // Details collapse only when neither side is visible. A single visible side keeps
                // them shown.
                if (this.SourceVisible != Visibility.Visible
                    && this.TargetVisible != Visibility.Visible)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public System.Windows.GridLength SourceColumnWidth
        {
            get
            {
                // When the source is hidden, the column sizes to its content instead of taking
                // space. When the source is visible, 1* gives it a proportional share of the
                // remaining width alongside any other star-sized columns.
                if (this.SourceVisible != Visibility.Visible)
                {
                    return System.Windows.GridLength.Auto;
                }

                return new System.Windows.GridLength(1d, System.Windows.GridUnitType.Star);
            }
        }

#endregion
    }
}
