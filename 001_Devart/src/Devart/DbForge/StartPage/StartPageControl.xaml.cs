/*
 * Hosts the start page. It wires a view model into its data context and the RSS panel, and
 * rebuilds its merged resource dictionaries whenever the view model reports a new color-scheme
 * resource. SetViewModel must run after construction and before any handler that reads viewModel,
 * since the field starts null. When news changes while the RSS panel is fully transparent, the
 * panel is shown and faded in. File drags that WPF leaves unhandled become Windows Forms drag
 * arguments, go to the main window's IDropTarget, and its chosen effect is copied back.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using Devart.Shell;
using WpfDragEventArgs = System.Windows.DragEventArgs;
using FormsDragEventArgs = System.Windows.Forms.DragEventArgs;
using FormsDragDropEffects = System.Windows.Forms.DragDropEffects;

namespace Devart.DbForge.StartPage {
	/// <summary>
	/// Interaction logic for StartPageControl.xaml
	/// </summary>
	public partial class StartPageControl : UserControl {
		StartPageViewModel viewModel;

		private readonly DoubleAnimation opacityAnimation;
		private readonly Uri baseUri;

		public StartPageControl() {
			InitializeComponent();
			// Needs at least one merged dictionary from the XAML. Its base URI is read here,
			// before UpdateColorSchemeResource clears the collection, and anchors the relative
			// paths loaded later.
			IUriContext context = Resources.MergedDictionaries[0];
			baseUri = context.BaseUri;
			// A one-second fade from transparent to opaque, played once and reused for each
			// qualifying news change.
			opacityAnimation = new DoubleAnimation() {
				From = 0.0,
				To = 1.0,
				Duration = new Duration(TimeSpan.FromSeconds(1.0)),
				AutoReverse = false,
				RepeatBehavior = new RepeatBehavior(1.0)
			};
		}

		internal StartPageViewModel GetViewModel() {
			return this.viewModel;
		}

		internal void SetViewModel(StartPageViewModel value) {
			this.viewModel = value;
			DataContext = viewModel;
			rssPanel.DataContext = viewModel.RssNewsViewModel;
			viewModel.RssNewsViewModel.PropertyChanged += OnRssViewModelPropertyChanged;
			viewModel.PropertyChanged += OnVewModelPropertyChanged;
			SelectColorSchemeResource();
		}

		private void SelectColorSchemeResource() {
			UpdateColorSchemeResource();
		}

		/// <summary>
		/// Order matters, because later merged dictionaries win key lookups. The view model's
		/// scheme dictionary overrides generic.xaml, which overrides default.xaml.
		/// </summary>
		private void UpdateColorSchemeResource() {
			Resources.MergedDictionaries.Clear();
			ResourceDictionary dict = new ResourceDictionary() { Source = new Uri(baseUri, "StartPage/StartPageResource/core/default.xaml") };
			Resources.MergedDictionaries.Add(dict);
			dict = new ResourceDictionary() { Source = new Uri(baseUri, "StartPage/StartPageResource/themes/generic.xaml") };
			Resources.MergedDictionaries.Add(dict);
			Resources.MergedDictionaries.Add(GetViewModel().SchemeResource);
		}

		private void btnDevart_MouseDown(object sender, MouseButtonEventArgs e) {
			viewModel.ActivateWebsiteCommand.Execute(null);
		}

		private void btnDevart_KeyDown(object sender, KeyEventArgs e) {
			if (e.Key == Key.Space || e.Key == Key.Return) {
				viewModel.ActivateWebsiteCommand.Execute(null);
			}
		}

		private void OnRssViewModelPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Runs only while the panel's opacity is 0. After the fade ends, the animation holds
			// opacity at 1, so later news changes do not restart it.
			if (e.PropertyName == "CurrentNews" && rssPanel.Opacity == 0) {
				rssPanel.Visibility = Visibility.Visible;
				rssPanel.BeginAnimation(OpacityProperty, opacityAnimation);
			}
		}

		private void OnVewModelPropertyChanged(object sender, PropertyChangedEventArgs e) {
			if (e.PropertyName == StartPageViewModel.ColorSchemeResourcePropertyName) {
				UpdateColorSchemeResource();
			}
		}

		/// <summary>
		/// Each drag override lets base handling run first and forwards only when the event is
		/// still unhandled. Drags without file-drop data return early and stay unhandled.
		/// </summary>
		protected override void OnDragEnter(WpfDragEventArgs e) {
			base.OnDragEnter(e);
			if (!e.Handled) {
				FormsDragEventArgs args = ToFormsArgs(e);
				if (args == null) {
					return;
				}
				((System.Windows.Forms.IDropTarget)ServiceManager.MainWindow).OnDragEnter(args);
				// The main window's chosen effect is copied back so WPF shows the matching cursor.
				// The cast works because both DragDropEffects enums share flag values.
				e.Effects = (DragDropEffects)args.Effect;
				e.Handled = true;
			}
		}

		protected override void OnDragOver(WpfDragEventArgs e) {
			base.OnDragOver(e);
			if (!e.Handled) {
				FormsDragEventArgs args = ToFormsArgs(e);
				if (args == null) {
					return;
				}
				((System.Windows.Forms.IDropTarget)ServiceManager.MainWindow).OnDragOver(args);
				e.Effects = (DragDropEffects)args.Effect;
				e.Handled = true;
			}
		}

		protected override void OnDragLeave(WpfDragEventArgs e) {
			base.OnDragLeave(e);
			if (!e.Handled) {
				FormsDragEventArgs args = ToFormsArgs(e);
				if (args == null) {
					return;
				}
				((System.Windows.Forms.IDropTarget)ServiceManager.MainWindow).OnDragLeave(args);
				e.Effects = (DragDropEffects)args.Effect;
				e.Handled = true;
			}
		}

		protected override void OnDrop(WpfDragEventArgs e) {
			base.OnDrop(e);
			if (!e.Handled) {
				FormsDragEventArgs args = ToFormsArgs(e);
				if (args == null) {
					return;
				}
				((System.Windows.Forms.IDropTarget)ServiceManager.MainWindow).OnDragDrop(args);
				e.Effects = (DragDropEffects)args.Effect;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Returns null unless the data carries a file-drop list. Otherwise only that list is
		/// copied into a new Forms data object, with key state 0 and the pointer position relative
		/// to this control truncated to integers. For example, (120.7, 45.2) becomes (120, 45).
		/// </summary>
		private FormsDragEventArgs ToFormsArgs(WpfDragEventArgs wpfArgs) {
			if (!wpfArgs.Data.GetDataPresent(System.Windows.DataFormats.FileDrop)) {
				return null;
			}

			System.Windows.Forms.DataObject formsDataObject = new System.Windows.Forms.DataObject();
			formsDataObject.SetData(System.Windows.DataFormats.FileDrop, wpfArgs.Data.GetData(System.Windows.DataFormats.FileDrop));
			FormsDragEventArgs result = new FormsDragEventArgs(formsDataObject, 0,
				(int)wpfArgs.GetPosition(this).X, (int)wpfArgs.GetPosition(this).Y,
				(FormsDragDropEffects)wpfArgs.AllowedEffects, (FormsDragDropEffects)wpfArgs.Effects
				);
			return result;
		}
	}
}
