/*
 * Holds one node of a checkable tree: a name, a caption, a depth, a WinForms CheckState and a list
 * of child nodes. After construction only the state can be replaced through a setter. Name,
 * caption and depth stay fixed, while children are added through the live collection that
 * GetChildren returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;

internal class CheckItem
{
  private CheckState state;
  private string caption;
  private string name;
  private int depth;
  private ICollection<CheckItem> children;

  /// <summary>
  /// Depth is stored as passed and is never checked against the node's place among any children;
  /// the state defaults to Unchecked.
  /// </summary>
  public CheckItem(string name, string caption, int depth, CheckState state = CheckState.Unchecked)
  {
    this.SetName(name);
    this.SetCaption(caption);
    this.SetDepth(depth);
    this.SetChildren(new List<CheckItem>());
    this.SetState(state);
  }

  public CheckState GetState()
  {
    return this.state;
  }

  public void SetState(CheckState value)
  {
    this.state = value;
  }

  public string GetCaption()
  {
    return this.caption;
  }

  private void SetCaption(string value)
  {
    this.caption = value;
  }

  public string GetName()
  {
    return this.name;
  }

  private void SetName(string value)
  {
    this.name = value;
  }

  public int GetDepth()
  {
    return this.depth;
  }

  private void SetDepth(int value)
  {
    this.depth = value;
  }

  /// <summary>
  /// Returns the node's own list instance, so adding to it changes this node's children directly.
  /// </summary>
  public ICollection<CheckItem> GetChildren()
  {
    return this.children;
  }

  private void SetChildren(ICollection<CheckItem> value)
  {
    this.children = value;
  }
}
