/*
 * Lazily acquires and caches two CryptoAPI context handles on one static instance: one with no
 * container name and one in a container named per user. Each getter calls AcquireContext, which
 * returns at once when the handle is already set. Otherwise, under a lock, it tries each entry of
 * providerTypes in order with several flag combinations. A failure sets a flag that makes every
 * later acquisition of a zero handle throw. The finalizer releases the provider handle, and
 * DeleteContainers reissues the acquire call with extra flags for the container name.
 */
#region Using directives

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Diagnostics;

#endregion

namespace CryptoTransforms
{
	internal class CryptoProviderContext
	{
		#region Locals & created objects (NEVER null)

		/// <summary>
		/// Generated once per type initialization, so container names differ between runs.
		/// </summary>
		private static string containerPrefix = Guid.NewGuid().ToString("B");

		private static CryptoProviderContext instance = new CryptoProviderContext();

		/// <summary>
		/// Tried in this order; the first type that yields a handle wins.
		/// </summary>
		private static int[] providerTypes =
		{
			24,
			1
		};

		#endregion


		#region Locals (NEVER null)

		private IntPtr providerHandle = IntPtr.Zero;

		private IntPtr containerHandle = IntPtr.Zero;

		#endregion

		/// <summary>
		/// Shared by both handles: once either acquisition fails, calls for the other throw too.
		/// </summary>
		private bool acquireFailed;

		private int providerType;


		#region Constructors

		internal CryptoProviderContext()
		{
		}

		#endregion


		#region Destructor

		~CryptoProviderContext()
		{
			if (providerHandle != IntPtr.Zero)
			{
				NativeCertificateVerifier.CryptReleaseContext(providerHandle, 0);
			}

			DeleteContainers();
		}

		#endregion


		#region Methods (public)

		public static void DeleteContainers()
		{
			if (instance.containerHandle != IntPtr.Zero)
			{
				uint flags = 16u;
				if (IsNonInteractiveWindows())
				{
					flags |= 96u;
				}

				for (int i = 0; i < providerTypes.Length; i++)
				{
					NativeCertificateVerifier.CryptAcquireContext(ref instance.containerHandle, GetContainerName(), null, providerTypes[i], flags);
				}
			}
		}

		#endregion


		#region Methods (public static)

		[SpecialName]
		public static string GetContainerName()
		{
			if (IsNonInteractiveWindows())
			{
				// Non-interactive sessions append the process id, e.g. prefix + domain + user +
				// 4120, so concurrent processes get separate container names.
				return containerPrefix + Environment.UserDomainName + Environment.UserName + Process.GetCurrentProcess().Id;
			}
			return containerPrefix + Environment.UserDomainName + Environment.UserName;
		}

		[SpecialName]
		public static IntPtr GetProviderHandle()
		{
			instance.AcquireContext(ref instance.providerHandle, null);
			return instance.providerHandle;
		}

		[SpecialName]
		public static int GetProviderType()
		{
			// providerType is written by whichever acquisition ran last, so after a container
			// acquisition it reflects that one.
			instance.AcquireContext(ref instance.providerHandle, null);
			return instance.providerType;
		}

		[SpecialName]
		public static IntPtr GetContainerHandle()
		{
			instance.AcquireContext(ref instance.containerHandle, GetContainerName());
			return instance.containerHandle;
		}

		[SpecialName]
		public static bool IsNonInteractiveWindows()
		{
			return !Environment.UserInteractive && Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 5;
		}

		#endregion

		#region Methods (public)

		public void AcquireContext(ref IntPtr handle, string containerName)
		{
			if (handle != IntPtr.Zero)
			{
				return;
			}

			lock (this)
			{
				// Rechecked under the lock so that two threads racing past the first check acquire
				// the handle only once.
				if (handle == IntPtr.Zero && !acquireFailed)
				{
					uint dwFlags = 0u;
					uint silentFlag = 0u;
					uint machineKeySetFlag = 0u;
					if (IsNonInteractiveWindows())
					{
						silentFlag = 64u;
						machineKeySetFlag = 32u;
					}

					for (int i = 0; i < providerTypes.Length; i++)
					{
						dwFlags = silentFlag | machineKeySetFlag;
						providerType = providerTypes[i];
						if (NativeCertificateVerifier.CryptAcquireContext(ref handle, containerName, null, providerTypes[i], dwFlags) == 0)
						{
							// On this error code the call is repeated with flag 8 added; on any
							// other error, when flag 32 was set, the call is retried without it.
							if (Marshal.GetLastWin32Error() == -2146893802)
							{
								NativeCertificateVerifier.CryptAcquireContext(ref handle, containerName, null, providerTypes[i], dwFlags | 8u);
							}
							else if (machineKeySetFlag != 0)
							{
								dwFlags = silentFlag;
								if (NativeCertificateVerifier.CryptAcquireContext(ref handle, containerName, null, providerTypes[i], dwFlags) == 0 && Marshal.GetLastWin32Error() == -2146893802)
								{
									NativeCertificateVerifier.CryptAcquireContext(ref handle, containerName, null, providerTypes[i], dwFlags | 8u);
								}
							}
						}

						if (handle != IntPtr.Zero)
						{
							break;
						}
					}

					if (handle == IntPtr.Zero)
					{
						acquireFailed = true;
						providerType = 0;
					}
				}

				if (acquireFailed)
				{
					throw new CryptographicException("Couldn't acquire crypto service provider context.");
				}
			}
		}

		#endregion
	}
}
