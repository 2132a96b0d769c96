/*
 * Backs an About window. It holds the product texts, logo, link and command slots the view binds
 * to, plus a private resource dictionary of colors and brushes that follows the current visual
 * style. The constructor fills the dictionary once and subscribes UpdateSkin to style changes.
 * Detach unsubscribes it and disposes the product link. Each style change rewrites the resources,
 * stores the dark flag and the Skin name, drops the cached edition brush and tells the attached
 * page to reapply its skin.
 */
using Devart.Shell;
using Devart.Shell.Common;
using System;
using System.Windows;
using System.Windows.Media;
using b0y6RpGravIbm4J6ei;
using LcKBO1R9r56cjLnXfm;
using pYAOV0KvhvXlwx1siK;
using ICommand = System.Windows.Input.ICommand;
using SkinColorConverter = KYBpmWeAcLnXPoLtGs.ColorConverter;

namespace N30gl3FjZyHx97kIGy
{
	internal class AboutWindowViewModel : ViewModelBase
	{
		/// <summary>
		/// This is the property name raised in Skin change notifications. It is looked up once,
		/// when the class is initialized.
		/// </summary>
		public static readonly string SkinPropertyName = StringResources.StringLookup.GGuloY2Ev2(17302);

		private string _skin;
		private Brush _editionColor;
		/// <summary>
		/// The dictionary is readonly and never replaced, so a view holding it sees every entry
		/// UpdateSkin rewrites.
		/// </summary>
		private readonly ResourceDictionary _aboutSkinResource = new ResourceDictionary();
		private bool _skinIsDark;
		private string _edition;
		private string _productNameLine1;
		private string _productNameLine2;
		private object _productLogo;
		private ViewHost _page;
		private ProductLinkInfo _productLink;
		private ICommand _supportCommand;
		private ICommand _helpCommand;
		private ICommand _blogCommand;
		private ICommand _forumCommand;
		private ICommand _activateCommand;
		private ICommand _feedbackCommand;
		private ICommand _buyCommand;
		private ICommand _cartCommand;

		public AboutWindowViewModel()
		{
			// The logo is loaded at a fixed size of 65 by 75.
			ProductLogo = XamlImage.LoadFrameworkElement(Resource.Logo, 65, 75);
			// The product link starts with an OpenUrlCommand built from an empty first argument
			// and a looked-up string.
			SetProductLink(new ProductLinkInfo { RequestNavigate = new OpenUrlCommand(string.Empty, StringResources.StringLookup.GGuloY2Ev2(13962)) });

			var visualStyle = ServiceManager.VisualStyle;
			visualStyle.StyleChanged += UpdateSkin;
			// This direct call fills the resources before any style change occurs.
			UpdateSkin(visualStyle, EventArgs.Empty);
		}

		public void Detach()
		{
			// TryGetService lets Detach finish even when no style service is available. The
			// product link is disposed either way.
			var service = ServiceManager.TryGetService<IVisualStyleService>();
			if(service != null)
				service.StyleChanged -= UpdateSkin;
			if(GetProductLink() != null)
			{
				GetProductLink().Dispose();
				SetProductLink(null);
			}
		}

		private void UpdateSkin(object sender, EventArgs e)
		{
			// The sender must be the visual style service. Both the constructor's direct call and
			// the event subscription pass it.
			var visualStyle = (IVisualStyleService)sender;
			// The first nine entries store converted color values. The last five wrap converted
			// colors in SolidColorBrush objects.
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(16852)] = SkinColorConverter.vO7YxnGmJi(visualStyle.GetColor(SkinColors.Text));
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(16878)] = SkinColorConverter.vO7YxnGmJi(visualStyle.GetColor(SkinColors.Back));
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(16900)] = SkinColorConverter.vO7YxnGmJi(visualStyle.GetColor(SkinColors.HighlightBack));
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(16930)] = SkinColorConverter.vO7YxnGmJi(visualStyle.GetColor(SkinColors.Link));
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(16956)] = SkinColorConverter.vO7YxnGmJi(visualStyle.GetColor(SkinColors.HighlightBack));
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(16984)] = SkinColorConverter.vO7YxnGmJi(visualStyle.GetColor(SkinColors.Text));
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(17014)] = SkinColorConverter.vO7YxnGmJi(visualStyle.GetColor(SkinColors.Title));
			// An alpha of 100 out of 255 gives the highlight background about 39 percent opacity.
			// The last brush uses 180, which is about 71 percent.
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(17040)] = SkinColorConverter.vO7YxnGmJi(System.Drawing.Color.FromArgb(100, visualStyle.GetColor(SkinColors.HighlightBack)));
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(17072)] = SkinColorConverter.vO7YxnGmJi(visualStyle.GetColor(SkinColors.HighlightBack));
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(17124)] = new SolidColorBrush(SkinColorConverter.vO7YxnGmJi(visualStyle.GetColor(SkinColors.Text)));
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(17160)] = new SolidColorBrush(SkinColorConverter.vO7YxnGmJi(visualStyle.GetColor(SkinColors.Back)));
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(17192)] = new SolidColorBrush(SkinColorConverter.vO7YxnGmJi(visualStyle.GetColor(SkinColors.Text)));
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(17232)] = new SolidColorBrush(SkinColorConverter.vO7YxnGmJi(visualStyle.GetColor(SkinColors.Link)));
			GetResources()[StringResources.StringLookup.GGuloY2Ev2(17268)] = new SolidColorBrush(SkinColorConverter.vO7YxnGmJi(System.Drawing.Color.FromArgb(180, visualStyle.GetColor(SkinColors.Back))));

			SetIsDark(visualStyle.IsDark);
			Skin = visualStyle.Style.ToString();
			// Assigning null clears the cached brush and raises a change notification, so bindings
			// read the getter again and it rebuilds the brush from Edition.
			EditionColor = null;
			// The page is set separately through SetPage and may still be null, in which case the
			// call is skipped.
			GetPage()?.SkinChanged();
		}

		public string Skin
		{
			get => _skin;
			set
			{
				// A notification is raised only when the value actually changes.
				if(_skin != value)
				{
					_skin = value;
					OnPropertyChanged(SkinPropertyName);
				}
			}
		}

		/// <summary>
		/// Hidden keeps the element's layout space, unlike the Collapsed value used by
		/// ShopingCartVisible.
		/// </summary>
		public Visibility EditionVisible => string.IsNullOrEmpty(Edition) ? Visibility.Hidden : Visibility.Visible;

		public string Edition
		{
			get => _edition;
			// Edition and both product name lines raise no change notification, so a later change
			// is not pushed to existing bindings.
			set => _edition = value;
		}

		public string ProductNameLine1
		{
			get => _productNameLine1;
			set => _productNameLine1 = value;
		}

		public string ProductNameLine2
		{
			get => _productNameLine2;
			set => _productNameLine2 = value;
		}

		public object ProductLogo
		{
			get => _productLogo;
			private set => _productLogo = value;
		}

		public Brush EditionColor
		{
			get
			{
				if(_editionColor == null)
				{
					// The brush is built lazily by parsing Edition into a color. Only red, green
					// and blue are copied, so the brush is fully opaque.
					var c = ColorParser.f7PLhZ4xB3kyphPgu9g.W0x7NuElCm(Edition);
					_editionColor = new SolidColorBrush(System.Windows.Media.Color.FromRgb(c.R, c.G, c.B));
				}
				return _editionColor;
			}
			set
			{
				_editionColor = value;
				OnPropertyChanged(StringResources.StringLookup.GGuloY2Ev2(16824));
			}
		}

		public ViewHost GetPage()
		{
			return _page;
		}

		public void SetPage(ViewHost page)
		{
			_page = page;
		}

		/// <summary>
		/// SetPage must be called before this is read, because the page is dereferenced without a
		/// null check.
		/// </summary>
		public ViewControl ContentView => GetPage().View;

		public Visibility GetCartVisibility()
		{
			// The cart element is visible exactly when a cart command has been set.
			return GetCartCommand() == null ? Visibility.Hidden : Visibility.Visible;
		}

		/// <summary>
		/// The element collapses whenever the product license reports that activation is not
		/// possible.
		/// </summary>
		public Visibility ShopingCartVisible => !Devart.DbForge.Trial.ProductLicense.CanActivate ? Visibility.Collapsed : Visibility.Visible;

		public ProductLinkInfo GetProductLink()
		{
			return _productLink;
		}

		private void SetProductLink(ProductLinkInfo productLink)
		{
			_productLink = productLink;
		}

		public ICommand SupportCommand
		{
			get => _supportCommand;
			set => _supportCommand = value;
		}

		public ICommand HelpCommand
		{
			get => _helpCommand;
			set => _helpCommand = value;
		}

		public ICommand BlogCommand
		{
			get => _blogCommand;
			set => _blogCommand = value;
		}

		public ICommand ForumCommand
		{
			get => _forumCommand;
			set => _forumCommand = value;
		}

		public ICommand GetActivateCommand()
		{
			return _activateCommand;
		}

		public void SetActivateCommand(ICommand command)
		{
			_activateCommand = command;
		}

		public ICommand FeedbackCommand
		{
			get => _feedbackCommand;
			set => _feedbackCommand = value;
		}

		public ICommand BuyCommand
		{
			get => _buyCommand;
			set => _buyCommand = value;
		}

		public ICommand GetCartCommand()
		{
			return _cartCommand;
		}

		public void SetCartCommand(ICommand command)
		{
			_cartCommand = command;
		}

		public ResourceDictionary GetResources()
		{
			return _aboutSkinResource;
		}

		public bool GetIsDark()
		{
			return _skinIsDark;
		}

		private void SetIsDark(bool isDark)
		{
			_skinIsDark = isDark;
		}
	}
}
