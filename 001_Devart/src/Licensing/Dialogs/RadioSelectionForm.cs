/*
 * Lets the user pick one option from a radio group and returns that option's description.
 */
namespace Licensing.Dialogs
{
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    /// <summary>
    /// Radio selection form.
    /// </summary>
    internal class RadioSelectionForm : Form
    {
        private readonly RadioGroup compatibilityOptions;

        public string GetSelectedOptionDescription()
        {
            // No selection (-1) and the first item (0) both return null.
            if (compatibilityOptions.SelectedIndex <= 0)
            {
                return null;
            }

            return compatibilityOptions.Properties.Items[compatibilityOptions.SelectedIndex].Description;
        }
    }
}
