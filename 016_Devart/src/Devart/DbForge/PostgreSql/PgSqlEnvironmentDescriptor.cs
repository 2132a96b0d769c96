/*
 * Wraps an extended SQL completion descriptor and forwards every member to it unchanged, except
 * GetDefaultOwners, which adjusts the returned schema map.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Devart.DbForge;
using Devart.DbForge.Data.PostgreSql.Parser;

namespace Devart.DbForge.PostgreSql
{
	internal class PgSqlEnvironmentDescriptor : ISqlCompleteEnvironmentDescriptorEx
	{
		public PgSqlEnvironmentDescriptor(ISqlCompleteEnvironmentDescriptorEx infoProvider)
		{
			this.infoProvider = infoProvider;
		}

		#region ISqlCompleteEnvironmentDescriptor Members

		public string ActiveScope
		{
			get { return infoProvider.ActiveScope; }
		}

		public IDataConnectionSupport ConnectionSupport
		{
			get { return infoProvider.ConnectionSupport; }
		}

		public Guid FactoryId
		{
			get { return infoProvider.FactoryId; }
		}

		public IList<string> LegalScopes
		{
			get { return infoProvider.LegalScopes; }
		}

		public IDefaultNameMap GetDefaultOwners(Point position)
		{
			// The map returned by the wrapped provider is changed in place: "public" becomes the
			// current schema owner and "pg_catalog" is added as another schema. Any other holder
			// of the same map object sees these changes too.
			IDefaultNameMap dnm = infoProvider.GetDefaultOwners(position);
			dnm.SetCurrentOwner(DeclarationRepository.DeclarationType.Schema, "public");
			dnm.Add(DeclarationRepository.DeclarationType.Schema, "pg_catalog");

			return dnm;
		}

		public ISqlScriptState GetScriptState(Point position)
		{
			return infoProvider.GetScriptState(position);
		}

		#endregion ISqlCompleteEnvironmentDescriptor Members

		/// <summary>
		/// The wrapped descriptor that receives every call, set only in the constructor.
		/// </summary>
		protected ISqlCompleteEnvironmentDescriptorEx infoProvider;
	}
}
