/*
 * Shows a splash screen user control bound to one shared view model, which holds the product name,
 * edition, version, logo, theme colours and a changeable status message. The caller fills the view
 * model with LoadProductInfo and then passes it to SetViewModel. That call merges the view model's
 * resource dictionary into the control and sizes its logo, so the logo must already exist. Only
 * Message raises PropertyChanged. The other display properties are read when DataContext is
 * assigned, so they must be set before that.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xml;
using Devart.DbForge;
using Devart.Shell;
using SplashModels;
using UiHelpers;

namespace Devart.DbForge.Splash
{
    public partial class SplashScreen : UserControl
    {
        /// <summary>
        /// Null until SetViewModel is called.
        /// </summary>
        private SplashViewModel viewModel;

        public SplashScreen()
        {
            InitializeComponent();
        }

        internal SplashViewModel GetViewModel()
        {
            return viewModel;
        }

        /// <summary>
        /// Resources are merged before DataContext is assigned. Value must not be null, because
        /// InitializeResources reads it back through GetViewModel.
        /// </summary>
        internal void SetViewModel(SplashViewModel value)
        {
            viewModel = value;
            InitializeResources();
            DataContext = viewModel;
        }

        private void InitializeResources()
        {
            // Clearing first keeps repeated calls from stacking duplicate dictionaries.
            Resources.MergedDictionaries.Clear();

            ResourceDictionary dict = new ResourceDictionary();
            // Builds a relative component URI from the executing assembly's file name: an assembly
            // file Foo.dll gives "/Foo;component/Startup/Logo.xaml".
            dict.Source = new Uri(string.Format(
              "/{0};component/Startup/Logo.xaml",
              Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location)), UriKind.Relative);

            Resources.MergedDictionaries.Add(dict);
            // The view model's dictionary is merged last, so its keys take precedence over the
            // logo dictionary. The next two lines cast ProductLogo to FrameworkElement and copy
            // the size of the imProductLogo placeholder, which throws if no logo has been loaded.
            Resources.MergedDictionaries.Add(GetViewModel().GetResources());
            ((FrameworkElement)this.GetViewModel().ProductLogo).Width = this.imProductLogo.Width;
            ((FrameworkElement)this.GetViewModel().ProductLogo).Height = this.imProductLogo.Height;
        }
    }
}

namespace SplashModels
{
    internal class SplashViewModel : INotifyPropertyChanged
    {
        #region singleton

        private static SplashViewModel instance;

        /// <summary>
        /// The instance is created on the first call and reused on every later call.
        /// </summary>
        public static SplashViewModel GetInstance()
        {
            return instance ?? (instance = new SplashViewModel());
        }

        #endregion

        #region constructor

        /// <summary>
        /// Defaults are a font size of 32 for the first product name and 21 for the second, with
        /// the edition hidden.
        /// </summary>
        protected SplashViewModel()
        {
            resources = new ResourceDictionary();
            ProductName1FontSize = 32;
            ProductName2FontSize = 21;
            EditionVisible = Visibility.Collapsed;
        }

        #endregion

        #region Properties

        public string Copyright
        {
            get
            {
                return string.Format(StringResources.CopyrightFormat, DateTime.Now.Year);
            }
        }

        public void LoadProductInfo(IProductInfo productInfo)
        {
            // Expects the executing assembly to carry a ProductInfoAttribute, since att is
            // dereferenced below.
            ProductInfoAttribute att = Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(),
                typeof(ProductInfoAttribute)) as ProductInfoAttribute;

            ProductName1 = productInfo.GetString(ProductInfoString.NonFullProductName);

            ProductName2 = att.ProductPrefix;

            // Parses the logo XAML from a string resource. The as-cast yields null if the root
            // element is not a FrameworkElement.
            var logo = XamlReader.Load(XmlReader.Create(new StringReader(Resource.Logo))) as FrameworkElement;
            ProductLogo = logo;

            Edition = productInfo.GetString(ProductInfoString.Edition).ToString().ToUpperInvariant();

            // The uppercased edition text is passed to HexToColor. Only its R, G and B components
            // reach the WPF brush, so any alpha is dropped.
            System.Drawing.Color productNameCol = ImageHelper.HexToColor(Edition);
            System.Windows.Media.SolidColorBrush productNameBrush =
                new System.Windows.Media.SolidColorBrush(
                    System.Windows.Media.Color.FromRgb(productNameCol.R, productNameCol.G, productNameCol.B));

            // For example, version 5.2.17 gives the localized "Version" word followed by "5.2.17".
            // Revision is omitted.
            Version = string.Format("{0} {1}.{2}.{3}", GlossaryRes.Version,
                productInfo.Version.Major, productInfo.Version.Minor, productInfo.Version.Build);
            BetaVisibility = productInfo.BuildType == BuildType.Beta ? Visibility.Visible : Visibility.Collapsed;

            IVisualStyleService visualStyleService = ServiceManager.GetService<IVisualStyleService>();

            // ResourceDictionary.Add throws on a duplicate key, so a second call on the shared
            // instance fails here. The first three entries hold Color values and the last three
            // hold SolidColorBrush objects.
            GetResources().Add("BackgroundBrush", visualStyleService.GetColor(SkinColors.Background).ToWpfColor());
            GetResources().Add("BrandColorBrush", visualStyleService.GetColor(SkinColors.BrandColor).ToWpfColor());
            // The brand colour with alpha 50 of 255, which is roughly 20% opacity.
            GetResources().Add("BrandColorBrushO50", System.Drawing.Color.FromArgb(50, visualStyleService.GetColor(SkinColors.BrandColor))
                .ToWpfColor());

            GetResources().Add("TextPrimaryBrush", new System.Windows.Media.SolidColorBrush(visualStyleService.GetColor(SkinColors.TextPrimary).ToWpfColor()));
            GetResources().Add("TextSecondaryBrush", new System.Windows.Media.SolidColorBrush(visualStyleService.GetColor(SkinColors.BrandColor).ToWpfColor()));
            GetResources().Add("ProductName1Brush", productNameBrush);
        }

        /// <summary>
        /// msgId is ignored. data must be non-null because ToString is called on it.
        /// </summary>
        internal void SetMessage(Enum msgId, object data)
        {
            Message = data.ToString();
        }

        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                // Notifies only on an actual change, so setting the same text again triggers no
                // update.
                if (message != value)
                {
                    message = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Message"));
                }
            }
        }

        /// <summary>
        /// None of these auto-properties raise PropertyChanged.
        /// </summary>
        public Visibility EditionVisible { get; set; }

        public string ProductName1 { get; set; }

        public string ProductName2 { get; set; }

        public int ProductName1FontSize { get; set; }

        public int ProductName2FontSize { get; set; }

        public string Edition { get; set; }

        public string Version { get; set; }

        public Visibility BetaVisibility { get; set; }

        /// <summary>
        /// Set only by LoadProductInfo.
        /// </summary>
        public object ProductLogo { get; private set; }
        private string message;

        public event PropertyChangedEventHandler PropertyChanged;

        private readonly ResourceDictionary resources;

        /// <summary>
        /// Returns the same dictionary instance on every call, and SplashScreen merges that
        /// instance.
        /// </summary>
        public ResourceDictionary GetResources()
        {
            return resources;
        }

        #endregion
    }
}
