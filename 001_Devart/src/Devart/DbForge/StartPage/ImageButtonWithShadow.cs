/*
 * Extends Button with dependency properties for an image, its stretch mode, and a shadow color and
 * blur radius, so styles and bindings can set them. Its only behavior is giving the blur radius a
 * starting value in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Devart.DbForge.StartPage {
	internal class ImageButtonWithShadow : Button {
		public static readonly DependencyProperty ImageNormalProperty = DependencyProperty.Register("ImageNormal", typeof(ImageSource), typeof(ImageButtonWithShadow), new UIPropertyMetadata(null));

		public ImageSource ImageNormal {
			get {
				return (ImageSource)GetValue(ImageNormalProperty);
			}
			set {
				SetValue(ImageNormalProperty, value);
			}
		}

		/// <summary>
		/// default(Stretch) is the enum's zero value, None, so the image is not scaled unless set;
		/// ImageButton defaults to Uniform instead.
		/// </summary>
		public static readonly DependencyProperty ImageStretchProperty = DependencyProperty.Register("ImageStretch", typeof(Stretch), typeof(ImageButtonWithShadow), new UIPropertyMetadata(default(Stretch)));

		public Stretch ImageStretch {
			get {
				return (Stretch)GetValue(ImageStretchProperty);
			}
			set {
				SetValue(ImageStretchProperty, value);
			}
		}

		/// <summary>
		/// default(Color) has every channel at zero, so the shadow is transparent black until a
		/// color is given.
		/// </summary>
		public static readonly DependencyProperty ShadowColorProperty = DependencyProperty.Register("ShadowColor", typeof(Color), typeof(ImageButtonWithShadow), new UIPropertyMetadata(default(Color)));

		public Color ShadowColor {
			get {
				return (Color)GetValue(ShadowColorProperty);
			}
			set {
				SetValue(ShadowColorProperty, value);
			}
		}

		public static readonly DependencyProperty ShadowBlurRadiusProperty = DependencyProperty.Register("ShadowBlurRadius", typeof(int), typeof(ImageButtonWithShadow), new UIPropertyMetadata(default(int)));

		public int ShadowBlurRadius {
			get {
				return (int)GetValue(ShadowBlurRadiusProperty);
			}
			set {
				SetValue(ShadowBlurRadiusProperty, value);
			}
		}

		public ImageButtonWithShadow() {
			// This is a local value. It replaces the registered default of 0, and style setters
			// cannot override it because local values take precedence over them.
			ShadowBlurRadius = 8;
		}
	}
}
