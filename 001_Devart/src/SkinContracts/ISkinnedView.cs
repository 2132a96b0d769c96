/*
 * Contract for views exposing a ViewControl and reacting to skin changes.
 */
namespace SkinContracts
{
	internal interface ISkinnedView
	{
		ViewControl View { get; }

		void SkinChanged();
	}
}
