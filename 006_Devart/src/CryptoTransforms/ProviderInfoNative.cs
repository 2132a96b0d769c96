/*
 * Plain struct laid out sequentially for interop. Its two string fields marshal as wide-character
 * pointers, and the get and set methods are the only access to the private containerName.
 * Reordering the fields changes the native layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CryptoTransforms
{
	internal struct ProviderInfoNative
	{
		[MarshalAs(UnmanagedType.LPWStr)]
		private string containerName;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string ProviderName;

		public int ProviderType;

		public int Flags;

		public int KeySpec;

		public IntPtr Reserved;

		public int Status;

		[SpecialName]
		public string GetContainerName()
		{
			return containerName;
		}

		[SpecialName]
		public void SetContainerName(string value)
		{
			containerName = value;
		}

		[SpecialName]
		public string GetProviderName()
		{
			return ProviderName;
		}

		[SpecialName]
		public void SetProviderName(string value)
		{
			ProviderName = value;
		}
	}
}
