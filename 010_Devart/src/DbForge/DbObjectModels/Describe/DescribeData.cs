/*
 * Holds the state shared during one describe run: the list of loaded object models, at most one
 * root model per object type, and the delegate that supplies the queries. Clear releases all of it
 * when the run ends.
 */
using System.Collections.Generic;
using Devart.DbForge;

namespace Devart.DbForge.DbObjectModels.Describe
{
	#region DescribeData

	public class DescribeData
	{
		#region Fields

		private Dictionary<Devart.Shell.Common.BitSet, IDbObjectModel> rootObjects;
		private GetQueriesDelagate getQueriesMethod;
		private List<IDbObjectModel> result;

		#endregion

		#region .ctor

		public DescribeData(GetQueriesDelagate getQueriesMethod)
		{
			// Objects starts as an empty list, not null, and stays so until Clear runs.
			this.Objects = new List<IDbObjectModel>();
			this.rootObjects = new  Dictionary<Devart.Shell.Common.BitSet, IDbObjectModel>();
			this.getQueriesMethod = getQueriesMethod;
		}

		#endregion

		#region Properties

		public GetQueriesDelagate GetQueriesMethod
		{
			get { return getQueriesMethod; }
		}

		public List<IDbObjectModel> Objects
		{
			get { return result; }
			private set { result = value; }
		}

		#endregion

		#region Methods

		public void Clear()
		{
			this.rootObjects = null;
			this.Objects = null;
		}

		/// <summary>
		/// Returns null when no root was registered for the type; it must not be called after
		/// Clear, because Clear nulls the dictionary.
		/// </summary>
		public IDbObjectModel GetRootObject(Devart.Shell.Common.BitSet type)
		{
			IDbObjectModel root = null;
			if (this.rootObjects.TryGetValue(type, out root))
			{
				return root;
			}
			return null;
		}

		public void SetRootObject(Devart.Shell.Common.BitSet type, IDbObjectModel root)
		{
			// Indexer assignment replaces an earlier root for the same type instead of throwing on
			// a duplicate key.
			this.rootObjects[type] = root;
		}

		#endregion
	}

	#endregion
}
