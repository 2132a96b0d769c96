/*
 * Extends Button with three dependency properties: a normal image, a hot image and an image
 * stretch mode. Because they live in the WPF property system, styles, templates and bindings can
 * set them. The button adds no behavior of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Devart.DbForge.StartPage {
	internal class ImageButton : Button {
		public static readonly DependencyProperty ImageNormalProperty = DependencyProperty.Register("ImageNormal", typeof(ImageSource), typeof(ImageButton), new UIPropertyMetadata(null));

		public ImageSource ImageNormal {
			get {
				return (ImageSource)GetValue(ImageNormalProperty);
			}
			set {
				SetValue(ImageNormalProperty, value);
			}
		}

		public static readonly DependencyProperty ImageHotProperty = DependencyProperty.Register("ImageHot", typeof(ImageSource), typeof(ImageButton), new UIPropertyMetadata(null));

		public ImageSource ImageHot {
			get {
				return (ImageSource)GetValue(ImageHotProperty);
			}
			set {
				SetValue(ImageHotProperty, value);
			}
		}

		/// <summary>
		/// Defaults to Uniform when unset, while both image properties default to null.
		/// </summary>
		public static readonly DependencyProperty ImageStretchProperty = DependencyProperty.Register("ImageStretch", typeof(Stretch), typeof(ImageButton), new UIPropertyMetadata(Stretch.Uniform));

		public Stretch ImageStretch {
			get {
				return (Stretch)GetValue(ImageStretchProperty);
			}
			set {
				SetValue(ImageStretchProperty, value);
			}
		}

		public ImageButton() {
		}
	}
}
