namespace Devart.DbForge
{
  using System.Linq;
  using System.Windows.Forms;
  using DevExpress.XtraTreeList.Nodes;

  public abstract partial class RenamePreviewForm
  {
    /// <summary>
    /// Gives a parent node the check state of its children (checked when all are, unchecked when none is,
    /// indeterminate otherwise) and goes on up to the root.
    /// </summary>
    protected void UpdateNodeCheckState(TreeListNode node)
    {
      if (node == null || node.Nodes.Count == 0)
        return;
      int checkedCount = node.Nodes.Count(n => n.CheckState == CheckState.Checked);
      bool anyChecked = checkedCount > 0 || node.Nodes.Any(n => n.CheckState == CheckState.Indeterminate);
      node.CheckState = checkedCount == node.Nodes.Count ? CheckState.Checked : anyChecked ? CheckState.Indeterminate : CheckState.Unchecked;
      NodeCheckStateChanged(node);
      UpdateNodeCheckState(node.ParentNode);
    }
  }
}
