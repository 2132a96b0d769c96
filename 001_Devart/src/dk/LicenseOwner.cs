/*
 * Takes a snapshot of the license owner's first name, last name, email and license number from a
 * license's property dictionary. Setters are private and the constructor is private, so instances
 * come only from FromLicense or Clone and do not change afterwards.
 */
using System;
using Devart.Shell;
using Licensing.Status;

namespace dk
{
    internal class LicenseOwner : ILicenseOwner, ICloneable
    {
        /// <summary>
        /// Dictionary keys looked up in ILicenseInfo2.GetProperties() by FromLicense.
        /// </summary>
        internal static readonly string FirstNameKey = "FirstName";
        internal static readonly string LastNameKey = "LastName";
        internal static readonly string EmailKey = "Email";
        internal static readonly string LicenseKey = "License";
        private string email;
        private string firstName;
        private string lastName;
        private string licenseNumber;

        private LicenseOwner()
        {
        }

        public string Email
        {
            get { return email; }
            private set { email = value; }
        }
        public string FirstName
        {
            get { return firstName; }
            private set { firstName = value; }
        }
        public string LastName
        {
            get { return lastName; }
            private set { lastName = value; }
        }
        public string LicenseNumber
        {
            get { return licenseNumber; }
            private set { licenseNumber = value; }
        }

        /// <summary>
        /// Names and email start as empty strings and stay empty when their key is absent. The
        /// license number gets no default and stays null without the "License" key, and present
        /// values are converted with ToString.
        /// </summary>
        public static LicenseOwner FromLicense(ILicenseInfo2 licenseInfo)
        {
            LicenseOwner actual = null;

            actual = new LicenseOwner();
            actual.FirstName = string.Empty;
            actual.LastName = string.Empty;
            actual.Email = string.Empty;

            if (licenseInfo.GetProperties().ContainsKey(FirstNameKey))
                actual.FirstName = licenseInfo.GetProperties()[FirstNameKey].ToString();

            if (licenseInfo.GetProperties().ContainsKey(LastNameKey))
                actual.LastName = licenseInfo.GetProperties()[LastNameKey].ToString();

            if (licenseInfo.GetProperties().ContainsKey(EmailKey))
                actual.Email = licenseInfo.GetProperties()[EmailKey].ToString();

            if (licenseInfo.GetProperties().ContainsKey(LicenseKey))
                actual.LicenseNumber = licenseInfo.GetProperties()[LicenseKey].ToString();

            return actual;
        }

        /// <summary>
        /// Copies each field into a new instance; strings are immutable, so the clone is
        /// independent of the original.
        /// </summary>
        public object Clone()
        {
            LicenseOwner clone = new LicenseOwner();
            clone.Email = this.Email;
            clone.FirstName = this.FirstName;
            clone.LastName = this.LastName;
            clone.LicenseNumber = this.LicenseNumber;
            return clone;
        }
    }
}
