/*
 * Orders refactoring items by their dependent object's full name, ignoring case under the current
 * culture, and then by where their text span starts.
 */
using System.Collections.Generic;
using Devart.DbForge;

namespace ConnectionSettings
{
  internal class DbObjectRefactorItemComparer : IComparer<IDbObjectRefactorItem>
  {
    public int Compare(IDbObjectRefactorItem x, IDbObjectRefactorItem y)
    {
      int res = string.Compare(x.DependentObject.FullName, y.DependentObject.FullName, System.StringComparison.CurrentCultureIgnoreCase);

      if (res != 0)
        return res;

      // Within one object, Top is compared before Left, so (Top 3, Left 40) sorts before (Top 5,
      // Left 1).
      if (x.Address.TextSpan.Top < y.Address.TextSpan.Top)
        return -1;

      if (x.Address.TextSpan.Top > y.Address.TextSpan.Top)
        return 1;

      if (x.Address.TextSpan.Left < y.Address.TextSpan.Left)
        return -1;

      if (x.Address.TextSpan.Left > y.Address.TextSpan.Left)
        return 1;

      return 0;
    }
  }
}
