/*
 * Backs the start page: it mirrors the data-connection service into an observable Connections
 * list, keeps SelectedConnection in step with the explorer's current connection in both
 * directions, and builds a capped list of recent files with icons. The constructor attaches
 * handlers to connection add, remove and rename events and to the recent-files Changed event, and
 * they stay attached until Dispose detaches the same handlers. Every connection event leads to
 * UpdateCategory, which rebuilds the list on the required thread and restores the selection.
 * Recent items are built by ReloadRecentFiles, which relies on the RecentFilesHelper supplied
 * through SetRecentFilesHelper to choose icons.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using Devart.DbForge;
using Devart.DbForge.StartPage;
using DevExpress.Mvvm;
using Devart.DbForge.Resources;
using Devart.Shell;
using Devart.Shell.Common;
using ConnectionModels;
using SkinContracts;
using StartPageControls;
using StartPageGroups;
using StartPageGroupItems;
using RecentFileModels;
using ImageConversion;
using StringResources;

namespace StartPage
{
    class StartPageViewModel : ViewModelBase, IDisposable, ISkinnedView
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StartPageViewModel()
        {
            // This is only the initial value; the public setter can replace it.
            this.NewConnectionCommand = new StartPageCommands.NewConnectionCommand();

            SetDefaultCommand(new DefaultCommands.StartPageDefaultCommand());

            _dataConnectionService = ServiceManager.GetService<IDataConnectionService>();

            // The explorer is touched only when the feature keyed by this string-table entry is
            // available, and the same check guards every other explorer access in this class.
            if (ServiceManager.Features.IsAvailable(StringTable.GetString(902)))
            {
                var explorer = ServiceManager.Container.Resolve<IExplorerService>();
                explorer.CurrentConnectionChanged += Explorer_CurrentConnectionChanged;
            }

            _dataConnectionService.ConnectionAdded += Connections_Updated;
            _dataConnectionService.ConnectionRemoved += Connections_Updated;
            _dataConnectionService.ConnectionRenamed += Connections_Renamed;

            // This must run before the selection sync below, because
            // Explorer_CurrentConnectionChanged looks the explorer's connection up by name in
            // Connections and would find nothing in an empty list.
            RebuildConnections();

            if (ServiceManager.Features.IsAvailable(StringTable.GetString(902)))
            {
                var explorer = ServiceManager.Container.Resolve<IExplorerService>();
                // It is called directly with a null sender so the page adopts whatever connection
                // the explorer already had before this view model existed.
                Explorer_CurrentConnectionChanged(null, explorer.CurrentConnection);
            }

            _recentFilesService = ServiceManager.GetService<IRecentFilesService>();
            if (_recentFilesService != null)
            {
                var group = ServiceManager.Options.GetOptionGroup(StringTable.GetString(4886));
                if (group != null)
                {
                    // The cast unboxes the stored option value, so the value must be an int.
                    this._maxRecentFiles = (int) group.GetValue(StringTable.GetString(15602));
                }
                // A missing option group leaves the field at 0, and a zero or negative stored
                // value is kept as is; in both cases the cap falls back to 20.
                if (_maxRecentFiles <= 0)
                {
                    _maxRecentFiles = 20;
                }
                // Only the subscription happens here; the list is first filled when
                // SetRecentFilesHelper runs or the service raises Changed.
                _recentFilesService.Changed += RecentFilesChanged;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // Dispose detaches exactly the handlers the constructor attached. The explorer is
            // resolved again because no reference to it is kept in a field.
            if (_recentFilesService != null)
            {
                _recentFilesService.Changed -= RecentFilesChanged;
                _recentFilesService = null;
            }

            if (_dataConnectionService != null)
            {
                _dataConnectionService.ConnectionAdded -= Connections_Updated;
                _dataConnectionService.ConnectionRemoved -= Connections_Updated;
                _dataConnectionService.ConnectionRenamed -= Connections_Renamed;
            }

            if (ServiceManager.Features.IsAvailable(StringTable.GetString(902)))
            {
                var explorer = ServiceManager.Container.Resolve<IExplorerService>();
                if (explorer != null)
                {
                    explorer.CurrentConnectionChanged -= Explorer_CurrentConnectionChanged;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateCategory()
        {
            // The underlying IDataConnection is captured rather than the wrapper, because
            // RebuildConnections replaces every ConnectionViewModel with a new object.
            Action action = () =>
            {
                var selected = this.SelectedConnection == null ? null : this.SelectedConnection.Connection;

                try
                {
                    RebuildConnections();
                }
                finally
                {
                    // This sits in finally so the selection is re-matched even if the rebuild
                    // throws. Matching compares Connection by reference. If the selected
                    // connection was removed, the result is null, and the SelectedConnection
                    // setter then also clears the explorer's current connection.
                    this.SelectedConnection = this.Connections.FirstOrDefault(c => c.Connection == selected);
                }
            };

            // Connection events may arrive on another thread. The rebuild is therefore marshalled
            // through SyncInvoke when the caller is not on the required thread, and runs inline
            // otherwise.
            if (ServiceManager.SyncInvoke.InvokeRequired)
            {
                ServiceManager.SyncInvoke.Invoke(action, null);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Adding or removing a connection triggers a full rebuild; the connection argument is
        /// ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Connections_Updated(object sender, IDataConnection itemAsConnection)
        {
            UpdateCategory();
        }

        /// <summary>
        /// A rename also rebuilds, because each item copies Name when it is built and does not
        /// follow later renames.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Connections_Renamed(object sender, ConnectionRenamedEventArgs e)
        {
            UpdateCategory();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Explorer_CurrentConnectionChanged(object sender, IDataConnection e)
        {
            // Unlike the reference match in UpdateCategory, this matches by Name. If no item has
            // that name, the selection becomes null. The setter then writes the found item's
            // Connection back to the explorer, and its inequality check turns a repeated
            // assignment of the same item into a no-op.
            var dataConnection = e;
            if (dataConnection == null)
            {
                this.SelectedConnection = null;
                return;
            }

            this.SelectedConnection =
                    this.Connections.FirstOrDefault(c => c.Name == dataConnection.Name);
        }

        /// <summary>
        /// The order is: recent-file icons are regenerated from the current skin XAML, group item
        /// images are cleared, and connections are rebuilt so category images are fetched again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SkinChanged()
        {
            UpdateRecentFilesItemsIcons();

            UpdateCategoryIcons();

            UpdateCategory();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateRecentFilesItemsIcons()
        {
            foreach (var item in this.RecentItems)
            {
                // The icon depends only on the file name, so the helper must already be set. The
                // XAML is reloaded at 16x16 in regular colours to pick up the new skin.
                var imageIndex = GetRecentFilesHelper().GetIconIndexByFileName(item.FilePath);
                var xaml = ServiceManager.Images.GetXaml(imageIndex, SkinColors.Regular);
                item.Image = XamlImage.LoadFrameworkElement(xaml, 16, 16);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateCategoryIcons()
        {
            foreach (ItemGroup category in this.GetItemGroups())
            {
                foreach (GroupItem item in category.GetItems())
                {
                    // Images are only cleared here, not reloaded.
                    item.Image = null;
                }
            }
        }

        public ViewControl View
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The control is created on first access and reused afterwards; it receives this
                // view model.
                if (this._view == null)
                {
                    this._view = new StudioContentControl(this);
                }
                return this._view;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RebuildConnections()
        {
            // Clearing leaves SelectedConnection pointing at an item no longer in the list, which
            // is why UpdateCategory re-matches it afterwards.
            this.Connections.Clear();
            // A missing service gives a count of 0 and leaves the list empty.
            var count = _dataConnectionService == null ? 0 : _dataConnectionService.Count;
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    var dataConnection = _dataConnectionService[i];
                    var categoryId = dataConnection.CategoryId;
                    var image = null as System.Drawing.Bitmap;
                    // Connections with CategoryId equal to Guid.Empty get no image, and so do all
                    // connections when no ICategoryService is registered.
                    if (categoryId != Guid.Empty)
                    {
                        var service = ServiceManager.TryGetService<ICategoryService>();
                        if (service != null)
                        {
                            // The image provider is chosen per connection provider, and its result
                            // is cast to a GDI+ Bitmap before being converted to a WPF
                            // ImageSource.
                            image =
                                    (System.Drawing.Bitmap)service.GetCategoryImageProvider(dataConnection.Provider)
                                            .GetImage(categoryId);
                        }
                    }

                    ConnectionViewModel item = new ConnectionViewModel(dataConnection)
                    {
                        Name = dataConnection.Name,
                        Image = image == null ? null : BrushConverter.ToImageSource(image),
                    };

                    this.Connections.Add(item);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecentFilesChanged(object sender, EventArgs e)
        {
            ReloadRecentFiles();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReloadRecentFiles()
        {
            if (_recentFilesService == null)
            {
                return;
            }
            this.RecentItems.Clear();

            // The first entries in the service's order are taken, up to the cap: 35 recent files
            // with a cap of 20 give items for indexes 0 to 19.
            var count = Math.Min(_recentFilesService.RecentFiles.Length, this._maxRecentFiles);
            for (int i = 0; i < count; i++)
            {
                var recentFile = _recentFilesService.RecentFiles[i];
                var imageIndex = this.GetRecentFilesHelper().GetIconIndexByFileName(recentFile);

                // This uses the same 16x16 regular-colour icon path as
                // UpdateRecentFilesItemsIcons, so icons look the same after a reload or a skin
                // change.
                var element = XamlImage.LoadFrameworkElement(ServiceManager.Images.GetXaml(imageIndex, SkinColors.Regular), 16, 16);
                // Name holds only the file-name part, so a path ending in query.sql displays as
                // query.sql.
                var item = new RecentFileItem() 
                    { 
                        FilePath = recentFile,
                        Image = element,
                        Name = System.IO.Path.GetFileName(recentFile)
                    };
                item.SetCategory(StringTable.GetString(616));
                // IDs are positional (RecentFileItem0, RecentFileItem1, and so on), so after a
                // reload the same ID can belong to a different file.
                item.SetID("RecentFileItem" + i.ToString());
                this.RecentItems.Add(item);
            }
        }

        public ObservableCollection<RecentFileItem> RecentItems
        {
            get
            {
                // The collection is created lazily and never replaced; reloads only Clear and Add,
                // so anything holding this instance keeps seeing current items.
                if (this._recentItems == null)
                {
                    this._recentItems = new ObservableCollection<RecentFileItem>();
                }
                return this._recentItems;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RecentFilesHelper GetRecentFilesHelper()
        {
            return this._recentFiles;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetRecentFilesHelper(RecentFilesHelper value)
        {
            // Setting the helper rebuilds the recent list immediately, because item icons are
            // chosen through it.
            this._recentFiles = value;
            ReloadRecentFiles();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ItemGroup> GetItemGroups()
        {
            // The list is created empty on first use, and the same instance is returned
            // afterwards.
            if (this._categories == null)
            {
                this._categories = new List<ItemGroup>();
            }
            return this._categories;
        }

        public ObservableCollection<ConnectionViewModel> Connections
        {
            get
            {
                if (this._connections == null)
                {
                    this._connections = new ObservableCollection<ConnectionViewModel>();
                }
                return this._connections;
            }
        }

        public ConnectionViewModel SelectedConnection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._selectedConnection;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Only a real change propagates: the explorer is updated when the feature is
                // available, and a change notification is raised with a name taken from the string
                // table.
                if (this._selectedConnection != value)
                {
                    this._selectedConnection = value;
                    if (ServiceManager.Features.IsAvailable(StringTable.GetString(902)))
                    {
                        var explorer = ServiceManager.Container.Resolve<IExplorerService>();
                        explorer.CurrentConnection = value == null ? null : value.Connection;
                    }
                    this.OnParameterChanged(StringTable.GetString(15632));
                }
            }
        }

        public ICommand NewConnectionCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return newConnectionCommand; } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                newConnectionCommand = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICommand GetDefaultCommand()
        {
            return this.defaultCommand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDefaultCommand(ICommand value)
        {
            this.defaultCommand = value;
        }

        public string ConnectionText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Caption texts come from StudioSR resources rather than literals.
                return StudioSR.StartPageConnection;
            }
        }

        public string NewConnectionText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return StudioSR.StartPageCreateConnection;
            }
        }

        public string RecentFilesText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return StudioSR.StartPageRecentFilesCaption;
            }
        }

        StudioContentControl _view;
        IRecentFilesService _recentFilesService;

        IDataConnectionService _dataConnectionService;
        /// <summary>
        /// This caps RecentItems. It is set once in the constructor and is always positive when the
        /// recent-files service exists.
        /// </summary>
        int _maxRecentFiles;
        /// <summary>
        /// Supplies icon indexes by file name; it stays null until SetRecentFilesHelper is called.
        /// </summary>
        Devart.DbForge.RecentFilesHelper _recentFiles;

        ObservableCollection<RecentFileItem> _recentItems;
        List<ItemGroup> _categories;
        ObservableCollection<ConnectionViewModel> _connections;
        /// <summary>
        /// Because rebuilds recreate every item, this reference is swapped for the matching new
        /// item rather than kept.
        /// </summary>
        ConnectionViewModel _selectedConnection;

        private ICommand newConnectionCommand;
        private ICommand defaultCommand;

    }
}
