/*
 * Supplies the data that an about window binds to: product text, a logo element, link commands,
 * and a resource dictionary of colors and brushes that follows the application's visual style. The
 * constructor builds the dictionary, the logo and a hyperlink navigator. It then subscribes
 * OnVisualStyleChanged to the style service and calls it once, so the dictionary is filled before
 * any view reads it. Each style change rewrites the dictionary entries, updates IsDark and Skin,
 * drops the cached edition brush and tells the attached skinned view to refresh. ReleaseResources
 * is the constructor's counterpart: it removes the subscription and disposes the navigator.
 */
namespace AboutScreen
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Runtime.CompilerServices;
    using Devart.Shell;
    using Devart.Shell.Common;

    /// <summary>
    /// OnPropertyChanged comes from ViewModelBase. Of the properties here, only Skin and
    /// EditionColor raise it, so a binding sees any other property only as it stands when the
    /// binding reads it.
    /// </summary>
    internal class AboutViewModel : ViewModelBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AboutViewModel()
        {
            // This must come first. OnVisualStyleChanged, called at the end of the constructor,
            // writes into this dictionary and would throw a NullReferenceException if it were
            // still null.
            resources = new ResourceDictionary();

            // The logo is loaded only here and is not rebuilt on style changes, because
            // OnVisualStyleChanged never touches ProductLogo and its setter is private.
            this.ProductLogo = XamlImage.LoadFrameworkElement(LogoProvider.GetLogoXaml(), 65, 75);
            // The navigator has to be stored before the next line, which reads it back through
            // NavigationHost() to assign its RequestNavigate command.
            SetNavigationHost(new HyperlinkNavigator());
            NavigationHost().RequestNavigate = new OpenUrlCommand("Downloads/", "postgresql-designer-for-postgresql-changelog");
            // The handler is attached to the service reached through ServiceManager.VisualStyle.
            // Until ReleaseResources detaches it, that service's event holds a reference to this
            // view model.
            Devart.Shell.ServiceManager.VisualStyle.StyleChanged += new EventHandler(OnVisualStyleChanged);
            // Runs the handler once by hand, with the style service as the sender. Colors, IsDark
            // and Skin therefore reflect the current style at once, not only after the first
            // change.
            OnVisualStyleChanged(Devart.Shell.ServiceManager.VisualStyle, EventArgs.Empty);

        }

        /// <summary>
        /// Removing a freshly created delegate works because delegates compare equal when they
        /// share a target and a method. Removing one that is not subscribed does nothing. The
        /// navigator is checked for null and then reset to null, so a second call skips the
        /// Dispose.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReleaseResources()
        {
            // TryGetService may yield null. In that case there is no handler to detach, and only
            // the navigator is released.
            IVisualStyleService visualStyleService = ServiceManager.TryGetService<IVisualStyleService>();
            if (visualStyleService != null) {
                visualStyleService.StyleChanged -= new EventHandler(OnVisualStyleChanged);
            }
            if(NavigationHost() != null) {
                NavigationHost().Dispose();
                SetNavigationHost(null);
            }
        }

        private string skin;
        /// <summary>
        /// Joining "Skin" with an empty string gives "Skin", the name the Skin setter passes to
        /// OnPropertyChanged.
        /// </summary>
        public static readonly string SkinPropertyName = string.Format("{0}{1}", "Skin", "");
        /// <summary>
        /// Keys are the strings built in OnVisualStyleChanged. Some values are Color and others are
        /// SolidColorBrush, so a consumer must expect the type stored under the key it looks up.
        /// </summary>
        private ResourceDictionary resources;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResourceDictionary Resources()
        {
            return this.resources;
        }

        /// <summary>
        /// Written only through SetIsDark, from the style service's IsDark in OnVisualStyleChanged.
        /// It raises no change notification.
        /// </summary>
        private bool isDark;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsDark()
        {
            return this.isDark;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetIsDark(bool c)
        {
            this.isDark = c;
        }

        public string Skin {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return skin;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{
                // String inequality compares by value, so applying the same style name again does
                // not raise PropertyChanged for Skin.
                if(skin != value){
                    skin = value;
                    OnPropertyChanged(SkinPropertyName);
                }
            }
        }
        public Visibility EditionVisible {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // Null and "" both yield Hidden. Unlike Collapsed, Hidden keeps the element's
                // layout space.
                if(!String.IsNullOrEmpty(Edition))
                    return Visibility.Visible;
                else
                    return Visibility.Hidden;
            }
        }

        private string edition;
        public string Edition {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return edition;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                edition = value;
            }
        }

        private string productNameLine1;
        public string ProductNameLine1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return productNameLine1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                productNameLine1 = value;
            }
        }

        private string productNameLine2;
        public string ProductNameLine2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return productNameLine2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                productNameLine2 = value;
            }
        }

        private object productLogo;
        public object ProductLogo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return productLogo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set {
                productLogo = value;
            }
        }

        /// <summary>
        /// A cached brush built lazily from Edition. OnVisualStyleChanged sets it to null to force
        /// a rebuild on the next read.
        /// </summary>
        private Brush editionColor;
        public Brush EditionColor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (editionColor == null)
                {
                    // Only the R, G and B channels of the parsed color are used. FromRgb therefore
                    // makes the brush fully opaque, whatever alpha the parser returned.
                    var color = ColorParser.Parse(Edition);
                    editionColor = new SolidColorBrush(System.Windows.Media.Color.FromRgb(color.R, color.G, color.B));
                }
                return editionColor;
            }
            // Assigning null here clears the cache and also raises PropertyChanged for
            // "EditionColor". Bound elements then call the getter again and get a newly parsed
            // brush.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                editionColor = value;
                OnPropertyChanged(string.Format("{0}{1}", "Edition", "Color"));
            }
        }

        /// <summary>
        /// Optional. OnVisualStyleChanged checks it for null before calling SkinChanged, but
        /// ContentView does not check it.
        /// </summary>
        private SkinContracts.ISkinnedView contentHost;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SkinContracts.ISkinnedView ContentHost()
        {
            return this.contentHost;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetContentHost(SkinContracts.ISkinnedView c)
        {
            this.contentHost = c;
        }

        /// <summary>
        /// SetContentHost must first be given a non-null view; otherwise reading this property
        /// throws a NullReferenceException.
        /// </summary>
        public ViewControl ContentView {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ContentHost().View;
            }
        }

        /// <summary>
        /// Any non-null shopping cart command makes the result Visible. With no command the result
        /// is Hidden rather than Collapsed, so the slot keeps its size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Visibility ShoppingCartVisibility()
        {
            return this.GetShoppingCartCommand() == null ? Visibility.Hidden : Visibility.Visible;
        }

        public Visibility ShopingCartVisible {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Created in the constructor, then disposed and cleared in ReleaseResources. After that
        /// call, NavigationHost() returns null.
        /// </summary>
        private HyperlinkNavigator navigationHost;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HyperlinkNavigator NavigationHost()
        {
            return this.navigationHost;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetNavigationHost(HyperlinkNavigator c)
        {
            this.navigationHost = c;
        }

        /// <summary>
        /// This and the other link commands below are plain stored values with no change
        /// notification and no default. Any command left unset stays null.
        /// </summary>
        private ICommand supportCommand;
        public ICommand SupportCommand {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return supportCommand;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                supportCommand = value;
            }
        }

        private ICommand helpCommand;
        public ICommand HelpCommand {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return helpCommand;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                helpCommand = value;
            }
        }

        private ICommand blogCommand;
        public ICommand BlogCommand {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return blogCommand;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                blogCommand = value;
            }
        }

        private ICommand forumCommand;
        public ICommand ForumCommand {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return forumCommand;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                forumCommand = value;
            }
        }

        /// <summary>
        /// The changelog and shopping cart commands are exposed through get/set method pairs rather
        /// than properties. ShoppingCartVisibility reads the shopping cart command to decide its
        /// result.
        /// </summary>
        private ICommand changelogCommand;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICommand GetChangelogCommand()
        {
            return this.changelogCommand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetChangelogCommand(ICommand c)
        {
            this.changelogCommand = c;
        }

        private ICommand feedbackCommand;
        public ICommand FeedbackCommand {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return feedbackCommand;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                feedbackCommand = value;
            }
        }

        private ICommand buyCommand;
        public ICommand BuyCommand {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return buyCommand;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                buyCommand = value;
            }
        }

        private ICommand shoppingCartCommand;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICommand GetShoppingCartCommand()
        {
            return this.shoppingCartCommand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetShoppingCartCommand(ICommand c)
        {
            this.shoppingCartCommand = c;
        }

        /// <summary>
        /// Rebuilds the themed entries from the style's colors, then updates state in a fixed
        /// order: IsDark, then Skin, then EditionColor, then the content host. Each write replaces
        /// the entry under its key, so repeated calls keep the number of entries fixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnVisualStyleChanged(object c, EventArgs e)
        {

            // The sender must be an IVisualStyleService, whether it comes from the event or from
            // the constructor's direct call. Any other sender makes this cast throw an
            // InvalidCastException.
            var style = (IVisualStyleService)c;

            // Each entry copies only R, G and B from the skin color, so FromRgb yields an opaque
            // color. For example, a style color of R=40, G=44, B=52 becomes #FF282C34, with alpha
            // 255 whatever the source alpha was. GetColor is called three times per entry, once
            // for each channel.
            resources[string.Format("{0}{1}", "Window", "Background")] = System.Windows.Media.Color.FromRgb(style.GetColor(SkinColors.WindowBackground).R,
                                                                                                             style.GetColor(SkinColors.WindowBackground).G,
                                                                                                             style.GetColor(SkinColors.WindowBackground).B);
            resources[string.Format("{0}{1}", "Active", "Brush")] = System.Windows.Media.Color.FromRgb(style.GetColor(SkinColors.HeaderSelectBackground).R,
                                                                                                             style.GetColor(SkinColors.HeaderSelectBackground).G,
                                                                                                             style.GetColor(SkinColors.HeaderSelectBackground).B);
            resources[string.Format("{0}{1}", "Form", "Background")] = System.Windows.Media.Color.FromRgb(style.GetColor(SkinColors.RegionBackground).R,
                                                                                                             style.GetColor(SkinColors.RegionBackground).G,
                                                                                                             style.GetColor(SkinColors.RegionBackground).B);
            resources[string.Format("{0}{1}", "NavPagination", "BackgroundActive")] = System.Windows.Media.Color.FromRgb(style.GetColor(SkinColors.PopupWindowHeaderBottom).R,
                                                                                                             style.GetColor(SkinColors.PopupWindowHeaderBottom).G,
                                                                                                             style.GetColor(SkinColors.PopupWindowHeaderBottom).B);
            resources[string.Format("{0}{1}", "NavPagination", "Background")] = System.Windows.Media.Color.FromRgb(style.GetColor(SkinColors.RegionBackground).R,
                                                                                                             style.GetColor(SkinColors.RegionBackground).G,
                                                                                                             style.GetColor(SkinColors.RegionBackground).B);
            resources[string.Format("{0}/{1}", "NavPagination", "ForegroundActive")] = System.Windows.Media.Color.FromRgb(style.GetColor(SkinColors.WindowBackground).R,
                                                                                                            style.GetColor(SkinColors.WindowBackground).G,
                                                                                                            style.GetColor(SkinColors.WindowBackground).B);
            resources[string.Format("{0}/{1}", "NavPagination", "Foreground")] = System.Windows.Media.Color.FromRgb(style.GetColor(SkinColors.HeaderStandaloneButtonText).R,
                                                                                                            style.GetColor(SkinColors.HeaderStandaloneButtonText).G,
                                                                                                            style.GetColor(SkinColors.HeaderStandaloneButtonText).B);
            // Alpha 100 out of 255 makes this a roughly 39% opaque version of the region
            // background. For example, R=240, G=240, B=240 gives #64F0F0F0.
            resources[string.Format("{0}{1}", "NavPagination", "ForegroundSelected")] = System.Windows.Media.Color.FromArgb(100, style.GetColor(SkinColors.RegionBackground).R,
                                                                                                             style.GetColor(SkinColors.RegionBackground).G,
                                                                                                             style.GetColor(SkinColors.RegionBackground).B);

            resources[string.Format("{0}{1}", "LabelForeground", "Brush")] = System.Windows.Media.Color.FromRgb(style.GetColor(SkinColors.RegionBackground).R,
                                                                                                             style.GetColor(SkinColors.RegionBackground).G,
                                                                                                             style.GetColor(SkinColors.RegionBackground).B);
            // From here on, the entries are SolidColorBrush objects rather than bare Color values,
            // so they can be assigned directly to Brush-typed properties.
            resources[string.Format("{0}{1}", "EditorSelect", "Background")] = new SolidColorBrush(System.Windows.Media.Color.FromRgb(style.GetColor(SkinColors.WindowBackground).R,
                                                                                                             style.GetColor(SkinColors.WindowBackground).G,
                                                                                                             style.GetColor(SkinColors.WindowBackground).B));
            resources[string.Format("{0}{1}", "EditorSelect", "Foreground")] = new SolidColorBrush(System.Windows.Media.Color.FromRgb(style.GetColor(SkinColors.HeaderSelectBackground).R,
                                                                                                             style.GetColor(SkinColors.HeaderSelectBackground).G,
                                                                                                             style.GetColor(SkinColors.HeaderSelectBackground).B));
            resources[string.Format("{0}{1}", "EditorMouseOver", "Background")] = new SolidColorBrush(System.Windows.Media.Color.FromRgb(style.GetColor(SkinColors.WindowBackground).R,
                                                                                                             style.GetColor(SkinColors.WindowBackground).G,
                                                                                                             style.GetColor(SkinColors.WindowBackground).B));
            resources[string.Format("{0}{1}", "DraftMouseOver", "Background")] = new SolidColorBrush(System.Windows.Media.Color.FromRgb(style.GetColor(SkinColors.PopupWindowHeaderBottom).R,
                                                                                                             style.GetColor(SkinColors.PopupWindowHeaderBottom).G,
                                                                                                             style.GetColor(SkinColors.PopupWindowHeaderBottom).B));
            // Applies alpha 180 of 255, about 71% opacity, to the header-select color and wraps
            // the result in a brush.
            resources[string.Format("{0}{1}", "LabelForeground", "Foreground")] = new SolidColorBrush(System.Windows.Media.Color.FromArgb(180, style.GetColor(SkinColors.HeaderSelectBackground).R,
                                                                                                             style.GetColor(SkinColors.HeaderSelectBackground).G,
                                                                                                             style.GetColor(SkinColors.HeaderSelectBackground).B));
            // Set before Skin so that handlers reacting to the Skin notification already see the
            // new IsDark value and the rewritten dictionary.
            SetIsDark(style.IsDark);
            Skin = style.Style.ToString();
            // Clears the cached edition brush and notifies listeners, so EditionColor is
            // recomputed from Edition on its next read.
            EditionColor = null;
            // Runs only when a skinned view has been attached. Without one, a style change updates
            // only this object's own state.
            if (ContentHost() != null)
                ContentHost().SkinChanged();
        }

    }
}
