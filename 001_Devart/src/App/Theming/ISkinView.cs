/*
 * Exposes a view's content host and a method for skin changes.
 */
namespace App.Theming
{
	internal interface ISkinView
	{
		IContentHost View { get; }

		void SkinChanged();
	}
}
