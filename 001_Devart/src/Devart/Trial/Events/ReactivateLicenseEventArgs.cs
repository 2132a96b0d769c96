/*
 * Event data that pairs a product with an activation key for reactivation; both values are fixed
 * at construction.
 */
using System;
using Devart.Shell;

namespace Devart.Trial.Events
{
	public class ReactivateLicenseEventArgs : EventArgs
	{
		public ReactivateLicenseEventArgs(IProductInfo product, string key)
		{
			Product = product;
			ActivationKey = key;
		}
		public IProductInfo Product { get; private set; }
		public string ActivationKey { get; private set; }
	}
}
