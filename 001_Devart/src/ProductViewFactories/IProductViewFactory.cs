/*
 * Creates view models by name and supplies product images, their names and titles for each image
 * kind.
 */
using System.Windows;
using Devart.Shell.Common;

namespace ProductViewFactories
{
	internal interface IProductViewFactory
	{
		ViewModelBase CreateViewModel(string name);
		FrameworkElement GetImage(ProductImageKind kind, bool large);
		string GetImageName(ProductImageKind kind);
		string GetImageTitle(ProductImageKind kind);
	}
}
