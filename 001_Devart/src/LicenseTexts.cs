/*
 * Builds license-related display strings from resources of a type that the static constructor
 * resolves once. Every lookup goes through LookupString, which shows the exception message in a
 * message box on failure and returns an empty string. License type names, period names and
 * expiration text each map a license type to a resource key. MakeInitials produces up to two
 * capital letters from a first and last name.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Devart.Shell;
using Interop;
using Licensing.Express;
using Licensing.Status;
using aw;

internal static class LicenseTexts
{
  private static readonly Type resourceType;

  internal static string LookupString(string key)
  {
    try
    {
      return new StringResourceAttribute(resourceType, key).GetValue();
    }
    catch (Exception exception)
    {
      MessageBox.Show(exception.Message);
      return string.Empty;
    }
  }

  internal static string MakeInitials(string firstName, string lastName)
  {
    // Example: "anna" and "de vries" become "ANNA DE VRIES", which splits into ANNA, DE and VRIES.
    // Their first letters A and D give "AD", and the loop stops at two. Doubled spaces produce
    // empty words, which are skipped.
    string[] words = (firstName + " " + lastName).ToUpper().Split(' ');
    StringBuilder stringBuilder = new StringBuilder(2);
    foreach (string word in words)
    {
      if (stringBuilder.Length == 2)
        break;
      if (string.IsNullOrEmpty(word))
        continue;
      // A word with no letter, such as "42", yields '\0' and adds nothing.
      char ch = word.FirstOrDefault(letter => char.IsLetter(letter));
      if (ch != '\0')
        stringBuilder.Append(ch);
    }
    return stringBuilder.ToString();
  }

  internal static string GetLicenseTypeName(LicenseType c)
  {
    // Any type other than Trial, Subscription or Perpetual yields an empty string.
    if (c != LicenseType.Trial)
    {
      if (c != LicenseType.Subscription)
      {
        if (c != LicenseType.Perpetual)
          return string.Empty;
        return LookupString("ProductActivationPerpetualLicense");
      }
      return LookupString("ProductActivationSubscriptionLicense");
    }
    return LookupString("ProductActivationTrialLicense");
  }

  internal static string GetLicensePeriodName(LicenseType c)
  {
    if (c != LicenseType.Trial)
    {
      if (c != LicenseType.Subscription)
      {
        if (c != LicenseType.Perpetual)
          return string.Empty;
        return LookupString("ProductActivationPerpetualPeriod");
      }
      return LookupString("ProductActivationSubscriptionPeriod");
    }
    return LookupString("ProductActivationTrialPeriod");
  }

  internal static string GetExpirationText(ILicenseInfo2 c)
  {
    string str = GetLicensePeriodName(c.Type);
    // Unknown types and the express-edition source produce no text. An expired license gets the
    // expired text with its period name. Otherwise the result is the expires-on text with the
    // short date, and the date is empty when ExpirationDate is null.
    if (!string.IsNullOrEmpty(str) && !(c.GetSource() == ExpressLicense.ExpressEdition))
    {
      if (!c.IsExpired)
      {
        string format = LookupString("ProductActivationExpiresOn");
        DateTime? expirationDate = c.ExpirationDate;
        return string.Format(format, str, expirationDate?.ToShortDateString());
      }
      return string.Format(LookupString("ProductActivationExpired"), str);
    }
    return string.Empty;
  }

  static LicenseTexts()
  {
    // This runs once before the first use, and every lookup shares the resulting resource type.
    resourceType = Type.GetTypeFromHandle(ResourceHelper.GetTypeHandle(16777289));
  }
}
