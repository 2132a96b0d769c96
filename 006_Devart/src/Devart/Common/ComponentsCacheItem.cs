/*
 * Weakly references a cached component while keeping the name of its group.
 */
using System;

namespace Devart.Common
{
  internal class ComponentsCacheItem: System.WeakReference
  {
    public string groupName;
    public ComponentsCacheItem(object target, string groupName)
      : base(target)
    {
      this.groupName = groupName;
    }
  }
}
