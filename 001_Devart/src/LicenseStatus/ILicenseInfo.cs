/*
 * Exposes a license's file name, edition, key, seat usage, trial and expiry flags and a sorted
 * feature list, plus a Refresh operation.
 */
using System.Collections;
using System.Runtime.CompilerServices;

namespace LicenseStatus
{
	internal interface ILicenseInfo
	{
		string FileName { get; }
		bool Licensed { get; }
		string Edition { get; }

		[SpecialName]
		int GetUsedSeats();

		[SpecialName]
		bool IsTrial();

		[SpecialName]
		int GetSeatCount();

		[SpecialName]
		string GetLicenseKey();

		[SpecialName]
		SortedList GetFeatures();

		[SpecialName]
		bool IsExpired();

		void Refresh();
	}
}
