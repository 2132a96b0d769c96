/*
 * Maps a license edition to a license object. Evaluation and Full are built from the data string,
 * Express ignores it, and any other edition throws NotSupportedException with the edition name
 * appended to a looked-up message.
 */
using DFbLmOojJ9J2pul4rul;
using hjQhrroSsLr5WR7mMlH;
using k3346gophOFH4thajcA;
using KlaqOHo9v144UtkiRRa;
using OrfYu5oVvGXsUbFsDvK;
using SlIOGGMLGAKtla6iDTd;
using StringResources;
using System;
using zuXHbAozgfhIaTeWs02;
namespace LicenseFactories
{
	internal class LicenseFactory : ILicenseFactory
	{
		public LicenseBase CreateLicense(LicenseEdition edition, string data)
		{
			LicenseEdition licenseEdition = edition;
			if (licenseEdition == LicenseEdition.Evaluation)
			{
				return new EvaluationLicense(data);
			}
			if (licenseEdition == LicenseEdition.Express)
			{
				return new ExpressLicense();
			}
			if (licenseEdition != LicenseEdition.Full)
			{
				throw new NotSupportedException(StringLookup.GGuloY2Ev2(27702) + edition.ToString());
			}
			return new FullLicense(data);
		}

		public LicenseFactory()
		{
			Bootstrapper.KAmpGVkzEanwk();
		}
	}
}
