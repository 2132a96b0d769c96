/*
 * A Button used as a tab header. Dependency properties hold its normal and hot images, caption and
 * checked state for styles and bindings. A plain field holds the TabDescriptor whose links
 * StudioContentControl shows when the tab is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Devart.DbForge.StartPage {
	class TabHeaderButton : Button {
		/// <summary>
		/// Not a dependency property, so it cannot be bound or styled; it is set through
		/// SetTabDescriptor and read through GetTabDescriptor.
		/// </summary>
		TabDescriptor tabDescriptor;

		public static readonly DependencyProperty ImageNormalProperty = DependencyProperty.Register("ImageNormal", typeof(ImageSource), typeof(TabHeaderButton), new UIPropertyMetadata(null));

		public ImageSource ImageNormal {
			get {
				return (ImageSource)GetValue(ImageNormalProperty);
			}
			set {
				SetValue(ImageNormalProperty, value);
			}
		}

		public static readonly DependencyProperty ImageHotProperty = DependencyProperty.Register("ImageHot", typeof(ImageSource), typeof(TabHeaderButton), new UIPropertyMetadata(null));

		public ImageSource ImageHot {
			get {
				return (ImageSource)GetValue(ImageHotProperty);
			}
			set {
				SetValue(ImageHotProperty, value);
			}
		}

		public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(TabHeaderButton), new UIPropertyMetadata(null));

		public string Caption {
			get {
				return (string)GetValue(CaptionProperty);
			}
			set {
				SetValue(CaptionProperty, value);
			}
		}

		/// <summary>
		/// A plain bool rather than ToggleButton state. Clicking the button never changes it, so
		/// the owning control sets and clears it.
		/// </summary>
		public static readonly DependencyProperty CheckedProperty = DependencyProperty.Register("Checked", typeof(bool), typeof(TabHeaderButton), new UIPropertyMetadata(false));

		public bool Checked {
			get {
				return (bool)GetValue(CheckedProperty);
			}
			set {
				SetValue(CheckedProperty, value);
			}
		}

		internal TabDescriptor GetTabDescriptor() {
			return tabDescriptor;
		}

		internal void SetTabDescriptor(TabDescriptor value) {
			tabDescriptor = value;
		}

		public TabHeaderButton() {
		}
	}
}
