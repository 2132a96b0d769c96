/*
 * Builds machine-bound key strings from hardware identifiers. It also reads basic facts about the
 * host assembly and process. ComposeCachedKey, ComposeSecondaryKey and ComposeTertiaryKey each run
 * under StateLock and build six groups in a fixed order: disk, board, network, CPU, a fifth source
 * and a tail. A left-out component is replaced by filler bytes taken from the text built so far.
 * When useCache is set and a stored key of at least 29 characters exists, ComposeCachedKey and
 * ComposeSecondaryKey rebuild their result from it through FormatKeySegments instead of querying
 * hardware. ComposeLicenseKey picks the secondary or tertiary builder from the edition name, while
 * the other helpers read assembly metadata, find and cache the executable path, and write to the
 * current HTTP response.
 */
using cx;
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;

namespace Licensing
{
	internal partial class MachineLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// Returns text chosen by attributeType: one of six assembly attributes, the assembly
		/// version for typeof(Version), or the simple assembly name for typeof(string). Any other
		/// type yields "".
		/// </summary>
		private string GetAssemblyAttributeValue(Assembly assembly, Type attributeType)
		{
			// Every failure is caught and turns into "", so callers never see an exception. This
			// includes indexing [0] when the assembly lacks the attribute and a null attribute
			// property.
			try
			{
				if (attributeType == typeof(AssemblyCompanyAttribute))
				{
					AssemblyCompanyAttribute assemblyCompanyAttribute = (AssemblyCompanyAttribute)assembly.GetCustomAttributes(attributeType, inherit: false)[0];
					return assemblyCompanyAttribute.Company.ToString();
				}
				if (attributeType == typeof(AssemblyCopyrightAttribute))
				{
					AssemblyCopyrightAttribute assemblyCopyrightAttribute = (AssemblyCopyrightAttribute)assembly.GetCustomAttributes(attributeType, inherit: false)[0];
					return assemblyCopyrightAttribute.Copyright.ToString();
				}
				if (attributeType == typeof(AssemblyDescriptionAttribute))
				{
					AssemblyDescriptionAttribute assemblyDescriptionAttribute = (AssemblyDescriptionAttribute)assembly.GetCustomAttributes(attributeType, inherit: false)[0];
					return assemblyDescriptionAttribute.Description.ToString();
				}
				if (attributeType == typeof(AssemblyProductAttribute))
				{
					AssemblyProductAttribute assemblyProductAttribute = (AssemblyProductAttribute)assembly.GetCustomAttributes(attributeType, inherit: false)[0];
					return assemblyProductAttribute.Product.ToString();
				}
				if (attributeType == typeof(AssemblyTitleAttribute))
				{
					AssemblyTitleAttribute assemblyTitleAttribute = (AssemblyTitleAttribute)assembly.GetCustomAttributes(attributeType, inherit: false)[0];
					return assemblyTitleAttribute.Title.ToString();
				}
				if (attributeType == typeof(AssemblyTrademarkAttribute))
				{
					AssemblyTrademarkAttribute assemblyTrademarkAttribute = (AssemblyTrademarkAttribute)assembly.GetCustomAttributes(attributeType, inherit: false)[0];
					return assemblyTrademarkAttribute.Trademark.ToString();
				}
				// Version and string are not attributes here; they only act as selectors for
				// values read from AssemblyName.
				if (attributeType == typeof(Version))
				{
					Version version = assembly.GetName().Version;
					// The two strings passed to Replace are stripped from the dotted version text
					// before it is returned.
					return version.ToString().Replace(FeatureFlags.atu(1552), "").Replace(FeatureFlags.atu(1560), "");
				}
				if (attributeType == typeof(string))
				{
					return assembly.GetName().Name;
				}
			}
			catch
			{
				return "";
			}
			return "";
		}

		internal static void ShowMessage(string message)
		{
		}

		/// <summary>
		/// Does nothing outside an ASP.NET request, where HttpContext.Current is null, and any
		/// exception raised while writing is swallowed.
		/// </summary>
		internal static void WriteToResponse(string txt)
		{
			try
			{
				if (HttpContext.Current != null && HttpContext.Current.Response != null)
				{
					HttpContext.Current.Response.Write(txt);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Computes the path once and stores it in CachedExecutablePath, which later calls return
		/// directly. If computing throws before the assignment, "" is returned and the cache stays
		/// null, so the next call tries again.
		/// </summary>
		private static string GetExecutablePath()
		{
			try
			{
				if (CachedExecutablePath == null)
				{
					Assembly entryAssembly = Assembly.GetEntryAssembly();
					if (entryAssembly == null)
					{
						try
						{
							// With a null module handle, GetModuleFileName fills the buffer with
							// the path of the current process's executable; 260 is the classic
							// Windows MAX_PATH length.
							StringBuilder stringBuilder = new StringBuilder(260);
							GetModuleFileName(IntPtr.Zero, stringBuilder, stringBuilder.Capacity);
							CachedExecutablePath = Path.GetFullPath(stringBuilder.ToString());
						}
						catch
						{
							string escapedCodeBase = entryAssembly.EscapedCodeBase;
							Uri uri = new Uri(escapedCodeBase);
							CachedExecutablePath = ((!(uri.Scheme == FeatureFlags.atu(1566))) ? uri.ToString() : UriToLocalPath(escapedCodeBase));
						}
					}
					else
					{
						// EscapedCodeBase is a URI. Only when its scheme matches the expected one
						// is it turned into a local path; otherwise the full URI string is cached
						// as is.
						string escapedCodeBase2 = entryAssembly.EscapedCodeBase;
						Uri uri2 = new Uri(escapedCodeBase2);
						CachedExecutablePath = ((!(uri2.Scheme == FeatureFlags.atu(1566))) ? uri2.ToString() : UriToLocalPath(escapedCodeBase2));
					}
				}
				return CachedExecutablePath;
			}
			catch
			{
				return "";
			}
		}

		internal static string UriToLocalPath(string address)
		{
			Uri uri = new Uri(address);
			return uri.LocalPath + uri.Fragment;
		}

		/// <summary>
		/// Builds the key with bay() as the fifth source and CachedKeyPrimary as its stored key.
		/// Holding StateLock keeps this from interleaving with the other builders that use the same
		/// lock.
		/// </summary>
		internal static string ComposeCachedKey(bool includeBoard, bool includeNetwork, bool includeCpu, bool includeExtra, bool includeDisk, bool includeTail, bool useCache)
		{
			lock (StateLock)
			{
				// The 29-character minimum matches FormatKeySegments, which reads six 4-character
				// groups at offsets 0, 5, 10, 15, 20 and 25; the last one ends at index 29.
				if (useCache && CachedKeyPrimary != null && CachedKeyPrimary.Length >= 29)
				{
					return FormatKeySegments(CachedKeyPrimary, includeBoard, includeNetwork, includeCpu, includeExtra, includeDisk, includeTail);
				}
				string text = "";
				// For an included component, bytes 3 and 11 of the transformed Unicode encoding of
				// its identifier are formatted into the group, followed by the separator string.
				if (includeDisk)
				{
					byte[] array = FeatureFlags.ats(Encoding.Unicode.GetBytes(GetDiskIdentifier()));
					text = array[3].ToString(FeatureFlags.atu(1578));
					text = text + array[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					// With the disk left out, the first group is a fixed string, and it seeds the
					// filler groups computed after it.
					text = FeatureFlags.atu(1586);
				}
				if (includeBoard)
				{
					byte[] array2 = FeatureFlags.ats(Encoding.Unicode.GetBytes(GetBoardSerial()));
					text += array2[3].ToString(FeatureFlags.atu(1578));
					text = text + array2[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					// A left-out component gets filler taken from the transformed text built so
					// far, so each filler group depends on every group before it. Reordering these
					// steps would change all later fillers and break agreement with
					// FormatKeySegments.
					byte[] array3 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array3[6].ToString(FeatureFlags.atu(1578));
					text = text + array3[7].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				if (includeNetwork)
				{
					byte[] array4 = FeatureFlags.ats(Encoding.Unicode.GetBytes(GetWmiMacAddress()));
					text += array4[3].ToString(FeatureFlags.atu(1578));
					text = text + array4[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					byte[] array5 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array5[15].ToString(FeatureFlags.atu(1578));
					text = text + array5[7].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				if (includeCpu)
				{
					byte[] array6 = FeatureFlags.ats(Encoding.Unicode.GetBytes(GetCpuIdentifier()));
					text += array6[3].ToString(FeatureFlags.atu(1578));
					text = text + array6[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					byte[] array7 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array7[2].ToString(FeatureFlags.atu(1578));
					text = text + array7[14].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				if (includeExtra)
				{
					byte[] array8 = FeatureFlags.ats(Encoding.Unicode.GetBytes(bay()));
					text += array8[3].ToString(FeatureFlags.atu(1578));
					text = text + array8[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					byte[] array9 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array9[1].ToString(FeatureFlags.atu(1578));
					text = text + array9[9].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				// The tail group ends the key and is not followed by a separator.
				if (includeTail)
				{
					byte[] array10 = FeatureFlags.ats(Encoding.Unicode.GetBytes(bau()));
					text += array10[3].ToString(FeatureFlags.atu(1578));
					text += array10[11].ToString(FeatureFlags.atu(1578));
				}
				else
				{
					byte[] array11 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array11[6].ToString(FeatureFlags.atu(1578));
					text += array11[8].ToString(FeatureFlags.atu(1578));
				}
				return text;
			}
		}

		internal static string GetDefaultEdition()
		{
			return FeatureFlags.atu(230);
		}

		internal static string GetEditionName()
		{
			return FeatureFlags.atu(1600);
		}

		/// <summary>
		/// GetEditionName returns a fixed string, so every call in a given build takes the same
		/// branch. Both builders are called with useCache set to true.
		/// </summary>
		internal static string ComposeLicenseKey(bool includeBoard, bool includeNetwork, bool includeCpu, bool includeExtra, bool includeDisk, bool includeTail)
		{
			if (GetEditionName() == FeatureFlags.atu(1608))
			{
				return ComposeSecondaryKey(includeBoard, includeNetwork, includeCpu, includeExtra, includeDisk, includeTail, useCache: true);
			}
			return ComposeTertiaryKey(includeBoard, includeNetwork, includeCpu, includeExtra, includeDisk, includeTail, useCache: true);
		}

		/// <summary>
		/// Follows the same steps as ComposeCachedKey. It differs only in using CachedKeySecondary
		/// as its stored key and bav() as the fifth source.
		/// </summary>
		internal static string ComposeSecondaryKey(bool includeBoard, bool includeNetwork, bool includeCpu, bool includeExtra, bool includeDisk, bool includeTail, bool useCache)
		{
			lock (StateLock)
			{
				if (useCache && CachedKeySecondary != null && CachedKeySecondary.Length >= 29)
				{
					return FormatKeySegments(CachedKeySecondary, includeBoard, includeNetwork, includeCpu, includeExtra, includeDisk, includeTail);
				}
				string text = "";
				if (includeDisk)
				{
					byte[] array = FeatureFlags.ats(Encoding.Unicode.GetBytes(GetDiskIdentifier()));
					text = array[3].ToString(FeatureFlags.atu(1578));
					text = text + array[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					text = FeatureFlags.atu(1586);
				}
				if (includeBoard)
				{
					byte[] array2 = FeatureFlags.ats(Encoding.Unicode.GetBytes(GetBoardSerial()));
					text += array2[3].ToString(FeatureFlags.atu(1578));
					text = text + array2[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					byte[] array3 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array3[6].ToString(FeatureFlags.atu(1578));
					text = text + array3[7].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				if (includeNetwork)
				{
					byte[] array4 = FeatureFlags.ats(Encoding.Unicode.GetBytes(GetWmiMacAddress()));
					text += array4[3].ToString(FeatureFlags.atu(1578));
					text = text + array4[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					byte[] array5 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array5[15].ToString(FeatureFlags.atu(1578));
					text = text + array5[7].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				if (includeCpu)
				{
					byte[] array6 = FeatureFlags.ats(Encoding.Unicode.GetBytes(GetCpuIdentifier()));
					text += array6[3].ToString(FeatureFlags.atu(1578));
					text = text + array6[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					byte[] array7 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array7[2].ToString(FeatureFlags.atu(1578));
					text = text + array7[14].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				if (includeExtra)
				{
					byte[] array8 = FeatureFlags.ats(Encoding.Unicode.GetBytes(bav()));
					text += array8[3].ToString(FeatureFlags.atu(1578));
					text = text + array8[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					byte[] array9 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array9[1].ToString(FeatureFlags.atu(1578));
					text = text + array9[9].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				if (includeTail)
				{
					byte[] array10 = FeatureFlags.ats(Encoding.Unicode.GetBytes(bau()));
					text += array10[3].ToString(FeatureFlags.atu(1578));
					text += array10[11].ToString(FeatureFlags.atu(1578));
				}
				else
				{
					byte[] array11 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array11[6].ToString(FeatureFlags.atu(1578));
					text += array11[8].ToString(FeatureFlags.atu(1578));
				}
				return text;
			}
		}

		/// <summary>
		/// Rebuilds a key from a stored one. An included component copies its 4-character group
		/// from key, while a left-out one is recomputed from the text built so far at the same byte
		/// positions the builders use. Because of this, the filler groups match what a builder
		/// would produce for the same flags. The key must hold at least 29 characters, or Substring
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		internal static string FormatKeySegments(string key, bool includeBoard, bool includeNetwork, bool includeCpu, bool includeExtra, bool includeDisk, bool includeTail)
		{
			string text = "";
			if (includeDisk)
			{
				// The character after each copied group is skipped and the separator string is
				// appended in its place.
				text = key.Substring(0, 4) + FeatureFlags.atu(60);
			}
			else
			{
				text = FeatureFlags.atu(1586);
			}
			if (includeBoard)
			{
				text = text + key.Substring(5, 4) + FeatureFlags.atu(60);
			}
			else
			{
				byte[] array = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
				text += array[6].ToString(FeatureFlags.atu(1578));
				text = text + array[7].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
			}
			if (includeNetwork)
			{
				text = text + key.Substring(10, 4) + FeatureFlags.atu(60);
			}
			else
			{
				byte[] array2 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
				text += array2[15].ToString(FeatureFlags.atu(1578));
				text = text + array2[7].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
			}
			if (includeCpu)
			{
				text = text + key.Substring(15, 4) + FeatureFlags.atu(60);
			}
			else
			{
				byte[] array3 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
				text += array3[2].ToString(FeatureFlags.atu(1578));
				text = text + array3[14].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
			}
			if (includeExtra)
			{
				text = text + key.Substring(20, 4) + FeatureFlags.atu(60);
			}
			else
			{
				byte[] array4 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
				text += array4[1].ToString(FeatureFlags.atu(1578));
				text = text + array4[9].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
			}
			if (includeTail)
			{
				// The last group is copied without a trailing separator, just as the builders end
				// their keys.
				text += key.Substring(25, 4);
			}
			else
			{
				byte[] array5 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
				text += array5[6].ToString(FeatureFlags.atu(1578));
				text += array5[8].ToString(FeatureFlags.atu(1578));
			}
			return text;
		}

		/// <summary>
		/// Builds the key like ComposeCachedKey, but reads GetNetworkAddress for the network group
		/// and bax() for the fifth source.
		/// </summary>
		internal static string ComposeTertiaryKey(bool includeBoard, bool includeNetwork, bool includeCpu, bool includeExtra, bool includeDisk, bool includeTail, bool useCache)
		{
			lock (StateLock)
			{
				if (useCache && CachedKeyTertiary != null && CachedKeyTertiary.Length >= 29)
				{
					FormatKeySegments(CachedKeyTertiary, includeBoard, includeNetwork, includeCpu, includeExtra, includeDisk, includeTail);
				}
				string text = "";
				if (includeDisk)
				{
					byte[] array = FeatureFlags.ats(Encoding.Unicode.GetBytes(GetDiskIdentifier()));
					text = array[3].ToString(FeatureFlags.atu(1578));
					text = text + array[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					text = FeatureFlags.atu(1586);
				}
				if (includeBoard)
				{
					byte[] array2 = FeatureFlags.ats(Encoding.Unicode.GetBytes(GetBoardSerial()));
					text += array2[3].ToString(FeatureFlags.atu(1578));
					text = text + array2[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					byte[] array3 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array3[6].ToString(FeatureFlags.atu(1578));
					text = text + array3[7].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				if (includeNetwork)
				{
					// The network group here comes from GetNetworkAddress, whereas the other two
					// builders read GetWmiMacAddress.
					byte[] array4 = FeatureFlags.ats(Encoding.Unicode.GetBytes(GetNetworkAddress()));
					text += array4[3].ToString(FeatureFlags.atu(1578));
					text = text + array4[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					byte[] array5 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array5[15].ToString(FeatureFlags.atu(1578));
					text = text + array5[7].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				if (includeCpu)
				{
					byte[] array6 = FeatureFlags.ats(Encoding.Unicode.GetBytes(GetCpuIdentifier()));
					text += array6[3].ToString(FeatureFlags.atu(1578));
					text = text + array6[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					byte[] array7 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array7[2].ToString(FeatureFlags.atu(1578));
					text = text + array7[14].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				if (includeExtra)
				{
					byte[] array8 = FeatureFlags.ats(Encoding.Unicode.GetBytes(bax()));
					text += array8[3].ToString(FeatureFlags.atu(1578));
					text = text + array8[11].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				else
				{
					byte[] array9 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array9[1].ToString(FeatureFlags.atu(1578));
					text = text + array9[9].ToString(FeatureFlags.atu(1578)) + FeatureFlags.atu(60);
				}
				if (includeTail)
				{
					// The tail source bau() is shared by all three builders, so this group matches
					// across them for the same machine when included.
					byte[] array10 = FeatureFlags.ats(Encoding.Unicode.GetBytes(bau()));
					text += array10[3].ToString(FeatureFlags.atu(1578));
					text += array10[11].ToString(FeatureFlags.atu(1578));
				}
				else
				{
					byte[] array11 = FeatureFlags.ats(Encoding.Unicode.GetBytes(text));
					text += array11[6].ToString(FeatureFlags.atu(1578));
					text += array11[8].ToString(FeatureFlags.atu(1578));
				}
				return text;
			}
		}
	}
}
