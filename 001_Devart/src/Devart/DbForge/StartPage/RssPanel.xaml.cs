/*
 * Code-behind for the RSS panel: closing it collapses the panel, taking it out of layout until it
 * is made visible again.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Devart.DbForge.StartPage {
	/// <summary>
	/// Interaction logic for rssPanel.xaml
	/// </summary>
	public partial class RssPanel : UserControl {
		public RssPanel() {
			InitializeComponent();
		}

		void RssClose_Click(object sender, RoutedEventArgs e) {
			Visibility = Visibility.Collapsed;
		}
	}
}
