// Stand-in for DevExpress DevExpress.Data.Mask.MaskManager: what an editor's mask turns the edited value into.
namespace DevExpress.Data.Mask
{
    public abstract class MaskManager
    {
        /// <summary>The text the editor shows for the current value.</summary>
        public abstract string DisplayText { get; }
    }
}
