/*
 * Orders database objects by their schema-qualified names, using one shared comparer created on
 * first request; both arguments must be DbObject instances, or the cast throws.
 */
using System.Collections.Generic;
using Devart.DbForge;
using Devart.DbForge.DbObjects;

namespace DependencyOrdering
{
	internal class DbObjectNameComparer : IComparer<IDbObject>
	{
		private static DbObjectNameComparer _instance;

		public static DbObjectNameComparer GetInstance()
		{
			if (_instance == null)
			{
				_instance = new DbObjectNameComparer();
			}
			return _instance;
		}

		private DbObjectNameComparer()
		{
		}

		public int Compare(IDbObject x, IDbObject y)
		{
			return string.Compare(((DbObject)x).GetNameWithSchema(), ((DbObject)y).GetNameWithSchema());
		}
	}
}
