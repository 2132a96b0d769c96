/*
 * Builds a tab strip with one button per tab header command from the view model and shows the
 * checked tab's links in the command list. Clicking a recent item runs the view model's
 * recent-item command with the selected item, and pressing a link runs that link's click command.
 * DataContext is set before InitializeComponent because OnInitialized fires during it and casts
 * DataContext to StudioViewModel.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace Devart.DbForge.StartPage
{
	/// <summary>
	/// Interaction logic for StudioContentControl.xaml
	/// </summary>
	public partial class StudioContentControl : UserControl, IContentHost
	{
		private const double HEADER_HEIGHT_ADJUSTMENT = -30;

		public StudioContentControl(object viewModel)
		{
			DataContext = viewModel;

			InitializeComponent();
			lbxRecentItems.AddHandler(ListBoxItem.MouseLeftButtonUpEvent, new MouseButtonEventHandler(RecentItemPressed), false);
			// handledEventsToo is true because ListBoxItem marks MouseLeftButtonDown handled while
			// selecting, so an ordinary handler would never run.
			lbxCommands.AddHandler(ListBoxItem.MouseLeftButtonDownEvent, new MouseButtonEventHandler(ExecuteCommandAction), true);

			// The negative top margin pulls the control up by 30 units.
			Margin = new Thickness(0, HEADER_HEIGHT_ADJUSTMENT, 0, 0);
		}

		protected override void OnInitialized(EventArgs e)
		{
			base.OnInitialized(e);

			var viewModel = (StudioViewModel)DataContext;
			foreach (var command in viewModel.TabHeaderCommands)
			{
				TabHeaderButton tabButton = new TabHeaderButton()
				{
					Caption = command.Caption,
					ImageNormal = command.Image,
					ImageHot = command.ImageHot,
					Name = command.Name,
					Style = (Style)this.FindResource("FlatButton")
				};
				tabButton.Click += tabButton_Click;
				tabButton.SetTabDescriptor(command);
				pnTabHeader.Children.Add(tabButton);
			}

			// Checks the first child and loads its links by calling the click handler directly;
			// with no children the index throws.
			tabButton_Click(pnTabHeader.Children[0], new RoutedEventArgs());
		}

		/// <summary>
		/// Unchecks every tab button and then checks the sender, so only the clicked tab stays
		/// checked.
		/// </summary>
		private void tabButton_Click(object sender, RoutedEventArgs e)
		{
			var button = (TabHeaderButton)sender;
			foreach (var item in pnTabHeader.Children)
			{
				TabHeaderButton tabButton = item as TabHeaderButton;
				if (tabButton != null)
				{
					tabButton.Checked = false;
				}
			}
			button.Checked = true;
			lbxCommands.ItemsSource = button.GetTabDescriptor().GetLinks();
		}

		private void RecentItemPressed(object sender, MouseButtonEventArgs e)
		{
			var viewModel = (StudioViewModel)DataContext;
			if (viewModel.RecentItemSelectedCommand.CanExecute(null) && lbxRecentItems.SelectedItem != null)
			{
				viewModel.RecentItemSelectedCommand.Execute(lbxRecentItems.SelectedItem);
			}
		}

		private void ExecuteCommandAction(object sender, MouseButtonEventArgs e)
		{
			// Maps the element actually clicked to its ListBoxItem container. A click outside any
			// item yields null and is ignored.
			ListBoxItem item = ItemsControl.ContainerFromElement((ListBox)sender, e.OriginalSource as DependencyObject) as ListBoxItem;
			if (item != null)
			{
				CommandItem viewModel = (CommandItem)item.DataContext;
				if (viewModel.ClickCommand.CanExecute(null))
				{
					viewModel.ClickCommand.Execute(null);
				}
			}
		}
	}
}
