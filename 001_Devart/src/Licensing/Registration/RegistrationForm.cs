/*
 * Collects registration details from form editors and maps them to an edition code, license type,
 * expiration date, number, version and compatibility option.
 */
namespace Licensing.Registration
{
    using System;
    using Devart.Windows.Forms.XtraEditors;
    using DevExpress.XtraEditors;
    using aw;

    /// <summary>
    /// Registration form.
    /// </summary>
    internal class RegistrationForm : System.Windows.Forms.Form
    {
        private readonly DComboBoxEdit cbEdition;
        private readonly DDateEdit cbExpDate;
        private readonly DTextEdit teLicenseNumber;
        private readonly DTextEdit teVersion;
        private readonly DCheckEdit chkEnv;
        private readonly DCheckEdit chkPro;
        private readonly DCheckEdit chkEntNollRelicense;
        private readonly RadioGroup compatibilityOptions;

        public string Edition
        {
            get
            {
                // Index 0 maps to Ent and 1 to Pro; any other index, including -1 when nothing is
                // selected, yields Std.
                switch (cbEdition.SelectedIndex)
                {
                    case 0:
                        return "Ent";

                    case 1:
                        return "Pro";

                    default:
                        return "Std";
                }
            }
        }

        public DateTime ExpirationDate => cbExpDate.DateTime;

        public string LicenseNumber => teLicenseNumber.Text;

        public string Version => teVersion.Text;

        public LicenseType GetLicenseType()
        {
            // The first checkbox wins: when both are checked the result is the same as checking
            // chkEnv alone, and with neither checked the Std type is returned.
            if (chkEnv.Checked)
            {
                return LicenseType.DbForgeEnvironmentForMySQL;
            }
            else if (chkPro.Checked)
            {
                return LicenseType.DbForgeStudioForMySQLPro;
            }
            else
            {
                return LicenseType.DbForgeStudioForMySQLStd;
            }
        }

        public string GetSelectedOption()
        {
            // Index 0 is treated like no selection, so the first radio item never yields a
            // description.
            if (compatibilityOptions.SelectedIndex <= 0)
            {
                return null;
            }

            return compatibilityOptions.Properties.Items[compatibilityOptions.SelectedIndex].Description;
        }
    }
}
