/*
 * Replaces DevExpress's default mask manager with a custom one built from the edit mask and the
 * current culture.
 */
using DevExpress.XtraEditors.Mask;
using Devart.DbForge.Utils;

namespace Devart.DbForge.DataEditor.PostgreSql.Forms
{
    internal class CustomMaskProperties : DevExpress.XtraEditors.Mask.MaskProperties
    {
        public override DevExpress.Data.Mask.MaskManager CreateDefaultMaskManager()
        {
            // The current culture is read on each call, so a manager created later picks up any
            // culture change.
            return new Devart.DbForge.DataEditor.PostgreSql.Masks.CustomMaskManager(EditMask, false, System.Globalization.CultureInfo.CurrentCulture, false);
        }
    }
}
