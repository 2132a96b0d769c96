/*
 * Nodes of a call-stack tree: each item holds a name, display flags and a parent link, and setting
 * Parent also appends the item to that parent's Childs list. The two ParentNot… methods climb the
 * parent chain to skip hidden ancestors, either those marked Excluded or those marked Excluded or
 * Shortened.
 */
using System;
using System.Collections.Generic;

namespace Devart.DbMonitor
{
  internal class CallStackItem
  {
    private string name;
    private bool excluded;
    private bool shortened;
    private bool highlighted;
    private CallStackItem parent;
    private List<CallStackItem> childs;

    public CallStackItem()
    {
      childs = new List<CallStackItem>();
    }

    /// <summary>
    /// Walks up from the direct parent, skipping every ancestor marked Excluded; returns null when
    /// the chain runs out first.
    /// </summary>
    public CallStackItem ParentNotExcluded()
    {
      CallStackItem res = this.Parent;
      while ((res != null) && res.Excluded)
        res = res.Parent;
      return res;
    }

    /// <summary>
    /// Same walk as ParentNotExcluded, but through ExcludedFromTree it also skips Shortened
    /// ancestors.
    /// </summary>
    public CallStackItem ParentNotExcludedFromTree()
    {
      CallStackItem res = this.Parent;
      while ((res != null) && res.ExcludedFromTree)
        res = res.Parent;
      return res;
    }

    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    public bool Excluded
    {
      get { return excluded; }
      set { excluded = value; }
    }

    public bool Shortened
    {
      get { return shortened; }
      set { shortened = value; }
    }

    public bool Highlighted
    {
      get { return highlighted; }
      set { highlighted = value; }
    }

    internal CallStackItem Parent
    {
      get { return parent; }
      set
      {
        // Assigning the current parent again does nothing, so repeated assignment never adds the
        // item to Childs twice; null is rejected with ArgumentNullException.
        if (parent != value)
        {
          if (value == null)
            throw new ArgumentNullException("Parent");
          parent = value;
          parent.Childs.Add(this);
        }
      }
    }

    internal List<CallStackItem> Childs
    {
      get { return childs; }
      set { childs = value; }
    }

    public bool ExcludedFromTree
    {
      get { return Excluded | Shortened; }
    }
  }
}
