/*
 * Builds a read-only record of a license owner's first and last name, email and subscription end
 * date from the properties of license data, and reports whether the subscription has ended.
 */
using Devart.Shell;
using Lookups;
using System;

namespace Licensing
{
	internal class LicenseOwner : ILicenseOwner
	{
		private string email;

		private string firstName;

		private string lastName;

		private DateTime subscriptionExpirationDate;

		/// <summary>
		/// Private, so instances come only from Create, which fills them through the private
		/// setters.
		/// </summary>
		private LicenseOwner()
		{
		}

		public string Email
		{
			get
			{
				return this.email;
			}
			private set
			{
				this.email = value;
			}
		}

		public string FirstName
		{
			get
			{
				return this.firstName;
			}
			private set
			{
				this.firstName = value;
			}
		}

		public string LastName
		{
			get
			{
				return this.lastName;
			}
			private set
			{
				this.lastName = value;
			}
		}

		public DateTime SubscriptionExpirationDate
		{
			get
			{
				return this.subscriptionExpirationDate;
			}
			private set
			{
				this.subscriptionExpirationDate = value;
			}
		}

		public bool SubscriptionExpired
		{
			get
			{
				// The comparison is strict, so an end date equal to today is not yet expired. With
				// the MinValue default, every current date counts as expired.
				return DateTime.Today > this.SubscriptionExpirationDate;
			}
		}

		public static LicenseOwner Create(LicenseData licenseData)
		{
			// These defaults keep every string non-null and give a missing date a usable value.
			LicenseOwner owner = new LicenseOwner
			{
				FirstName = string.Empty,
				LastName = string.Empty,
				Email = string.Empty,
				SubscriptionExpirationDate = DateTime.MinValue
			};
			if (licenseData.GetProperties().ContainsKey(StringTable.Get(27526)))
			{
				owner.FirstName = licenseData.GetProperties()[StringTable.Get(27526)].ToString();
			}
			if (licenseData.GetProperties().ContainsKey(StringTable.Get(27548)))
			{
				owner.LastName = licenseData.GetProperties()[StringTable.Get(27548)].ToString();
			}
			if (licenseData.GetProperties().ContainsKey(StringTable.Get(27568)))
			{
				owner.Email = licenseData.GetProperties()[StringTable.Get(27568)].ToString();
			}
			if (licenseData.GetProperties().ContainsKey(StringTable.Get(27582)))
			{
				string value = licenseData.GetProperties()[StringTable.Get(27582)].ToString();
				DateTime expirationDate;
				// An unparsable date leaves MinValue in place. The time part is dropped so that
				// the comparison with DateTime.Today is by whole day.
				if (DateTime.TryParse(value, out expirationDate))
				{
					owner.SubscriptionExpirationDate = expirationDate.Date;
				}
			}
			return owner;
		}
	}
}
