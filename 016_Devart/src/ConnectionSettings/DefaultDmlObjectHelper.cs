/*
 * Implements IDmlObjectHelper with permissive defaults: every column counts as insertable and
 * updatable, and the pre-DML step reports that it never changes the session irreversibly.
 */
using System.Collections.Generic;
using Devart.DbForge;

namespace ConnectionSettings
{
	using System;
	using Devart.DbForge;
	
	class DefaultDmlObjectHelper : IDmlObjectHelper
	{
		private IList<string> _postDmlStatements;

		public bool PreDmlModifiesSessionIrreversibly
		{
			get { return false; }
		}

		public IList<string> GetPreDmlStatements(IDbTable table, IList<int> sourceColumnOrdinals)
		{
			throw new NotSupportedException();
		}

		public IList<string> GetPostDmlStatements()
		{
			return _postDmlStatements;
		}

		public bool CanInsertInto(IDbColumn column)
		{
			return true;
		}

		public bool CanUpdateColumn(IDbColumn column)
		{
			return true;
		}
	}

}
