/*
 * Has no members; the private constructor blocks creating instances.
 */
namespace CryptoTransforms
{
	internal sealed class CryptoHelpers
	{
		private CryptoHelpers()
		{
		}
	}
}
