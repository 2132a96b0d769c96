namespace Devart.Common
{
	/// <summary>
	/// The program's own licence state, as its licence check left it. The check lives in the
	/// program (part 001, above every library part), so it publishes its outcome here once it has
	/// run, and the lower parts read it: the data provider's licence calls
	/// (ProductLicense.Check, ShacklesSecurity.SecurityCheck) refuse to connect until it is granted.
	/// Nothing is granted until the program's check sets it.
	/// </summary>
	public static class ProductLicenseState
	{
		private static volatile bool granted;

		/// <summary>True once the program's licence check has granted a licence (a trial included).</summary>
		public static bool IsGranted
		{
			get { return granted; }
		}

		/// <summary>Called by the program's licence check with its outcome.</summary>
		public static void SetGranted(bool value)
		{
			granted = value;
		}
	}
}
