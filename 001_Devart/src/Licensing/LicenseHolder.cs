using Devart.Shell;
using P2US311YmJbZSSgeXfa;
using System;

namespace Licensing
{
	/// <summary>
	/// Contains license owner information.
	/// </summary>
	class LicenseHolder : ILicenseOwner
	{
		/// <summary>
		/// Instances come only from FromLicenseData, so every field has a defined value even when
		/// license data lacks keys.
		/// </summary>
		private LicenseHolder()
		{
		}

		public string Email { get; private set; }

		public string FirstName { get; private set; }

		public string LastName { get; private set; }

		public DateTime SubscriptionExpirationDate { get; private set; }

		public bool SubscriptionExpired { get; private set; }

		/// <summary>
		/// Creates an instance of the class <see cref="LicenseHolder"/> from <see cref="LicenseData"/>.
		/// </summary>
		/// <param name="data">The instance of the class <see cref="LicenseData"/> to create a <see cref="LicenseHolder"/> from.</param>
		/// <returns>The instance of the class <see cref="LicenseHolder"/>.</returns>
		public static LicenseHolder FromLicenseData(LicenseData data)
		{
			// Initialize default values.
			LicenseHolder holder = new LicenseHolder();
			// Defaults stand when a key is absent: empty name and e-mail, no end date
			// (DateTime.MinValue) and not expired.
			holder.FirstName = string.Empty;
			holder.LastName = string.Empty;
			holder.Email = string.Empty;
			holder.SubscriptionExpired = false;
			holder.SubscriptionExpirationDate = DateTime.MinValue;

			// Get owner's name.
			if (data.z0116jRAcF().ContainsKey((object)StringResources.StringLookup.ItSw0XSWk0(26240)))
				holder.FirstName = data.z0116jRAcF()[(object)StringResources.StringLookup.ItSw0XSWk0(26240)].ToString();
			if (data.z0116jRAcF().ContainsKey((object)StringResources.StringLookup.ItSw0XSWk0(26262)))
				holder.LastName = data.z0116jRAcF()[(object)StringResources.StringLookup.ItSw0XSWk0(26262)].ToString();
			if (data.z0116jRAcF().ContainsKey((object)StringResources.StringLookup.ItSw0XSWk0(26282)))
				holder.Email = data.z0116jRAcF()[(object)StringResources.StringLookup.ItSw0XSWk0(26282)].ToString();

			// Check if subscription has expired.
			if (data.z0116jRAcF().ContainsKey((object)StringResources.StringLookup.ItSw0XSWk0(26296)))
			{
				string value = data.z0116jRAcF()[(object)StringResources.StringLookup.ItSw0XSWk0(26296)].ToString();
				DateTime date;
				DateTime today = DateTime.Today;

				// An end date that fails to parse under the current culture leaves the defaults,
				// so the subscription counts as not expired.
				if (DateTime.TryParse(value, out date))
				{
					// The time of day is dropped, so the end date counts in full and the
					// subscription expires only from the next day.
					holder.SubscriptionExpirationDate = date.Date;
					holder.SubscriptionExpired = today > holder.SubscriptionExpirationDate;
				}
			}

			return holder;
		}
	}
}
