// Stand-in for DevExpress DevExpress.XtraEditors.Mask.MaskProperties: an editor's input mask (a RegEx mask is checked by the editors that use one).
namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; }

        public bool ShowPlaceHolders { get; set; } = true;

        /// <summary>The manager that applies the mask to the edited value.</summary>
        public virtual DevExpress.Data.Mask.MaskManager CreateDefaultMaskManager() => null;
    }
}
