/*
 * Adjusts the SQL completion environment for PostgreSQL scripts.
 * PgSqlCompleteWindowHostHelper.AdaptEnvironment wraps any descriptor that implements
 * ISqlCompleteEnvironmentDescriptorEx in EnvironmentDescriptorAdapter. The adapter passes every
 * member through to the wrapped descriptor except GetDefaultOwners, which adds PostgreSQL default
 * schemas to the name map it returns.
 */
using System;
using DbForge = Devart.DbForge;
using Devart.DbForge.PostgreSql;
using Devart.Shell;

namespace ConnectionSettings
{
	internal class EnvironmentDescriptorAdapter : Devart.DbForge.ISqlCompleteEnvironmentDescriptorEx, Devart.DbForge.ISqlCompleteEnvironmentDescriptor
	{
		/// <summary>
		/// Set once by the constructor, and every member reads from it; a null descriptor is
		/// accepted here and only fails on first use.
		/// </summary>
		protected DbForge.ISqlCompleteEnvironmentDescriptorEx wrappedDescriptor;
		public EnvironmentDescriptorAdapter(DbForge.ISqlCompleteEnvironmentDescriptorEx environmentDescriptor)
			: base()
		{
			wrappedDescriptor = environmentDescriptor;
		}
		public string ActiveScope
		{
			get
			{
				return ((DbForge.ISqlCompleteEnvironmentDescriptor)wrappedDescriptor).ActiveScope;
			}
		}
		public DbForge.IDataConnectionSupport ConnectionSupport
		{
			get
			{
				return wrappedDescriptor.ConnectionSupport;
			}
		}
		public Guid FactoryId
		{
			get
			{
				return ((DbForge.ISqlCompleteEnvironmentDescriptor)wrappedDescriptor).FactoryId;
			}
		}
		public System.Collections.Generic.IList<string> LegalScopes
		{
			get
			{
				return ((DbForge.ISqlCompleteEnvironmentDescriptor)wrappedDescriptor).LegalScopes;
			}
		}
		public DbForge.IDefaultNameMap GetDefaultOwners(System.Drawing.Point caretLocation)
		{
			DbForge.IDefaultNameMap entries = ((DbForge.ISqlCompleteEnvironmentDescriptor)wrappedDescriptor).GetDefaultOwners(caretLocation);
			// The map returned by the wrapped descriptor is amended in place: "public" becomes the
			// current schema owner and "pg_catalog" is added as a further schema entry.
			entries.SetCurrentOwner(DbForge.DeclarationRepository.DeclarationType.Schema, "public");

			entries.Add(DbForge.DeclarationRepository.DeclarationType.Schema, "pg_catalog");
			return entries;
		}
		public DbForge.ISqlScriptState GetScriptState(System.Drawing.Point caretLocation)
		{
			return ((DbForge.ISqlCompleteEnvironmentDescriptor)wrappedDescriptor).GetScriptState(caretLocation);
		}
	}
	internal class PgSqlCompleteWindowHostHelper : DbForge.SqlCompleteWindowHostHelper
	{
		public PgSqlCompleteWindowHostHelper(IIocContainer container, Devart.Shell.ICodeEditor codeEditor, DbForge.ISqlCompleteEnvironmentDescriptor environment, System.Windows.Forms.Control parent)
			: base(container, codeEditor, environment, parent)
		{
		}
		protected override DbForge.ISqlCompleteEnvironmentDescriptor AdaptEnvironment(DbForge.ISqlCompleteEnvironmentDescriptor descriptor)
		{
			DbForge.ISqlCompleteEnvironmentDescriptorEx exDescriptor = descriptor as DbForge.ISqlCompleteEnvironmentDescriptorEx;
			// Descriptors without the extended interface cannot be handed to the adapter, so they
			// get the base adaptation and none of the schema defaults.
			if (exDescriptor == null)
			{
				return base.AdaptEnvironment(descriptor);
			}
			else
			{
				DbForge.ISqlCompleteEnvironmentDescriptor environment = new EnvironmentDescriptorAdapter(exDescriptor);
				return environment;
			}
		}
	}
}
