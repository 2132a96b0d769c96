/*
 * Models a PostgreSQL sequence as a schema-level object. InitializeFromReader fills its id, name,
 * schema and comment from one row, and GetPath places it under the Sequences group of its schema.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Devart.DbForge;
using System.ComponentModel;
using System.Data;
using Devart.Shell;
using Devart.DbForge.Data;
namespace Devart.DbForge.DbObjects.PostgreSql
{
	public class PgSqlSequence : DbObject
	{
		private string _comment;

		public PgSqlSequence(IIocContainer container, string name, string owner, string schema,
			IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
			: base(container, name, owner, schema, connectionSupport, serverInformation)
		{
		}

		public string Comment
		{
			get { return this._comment; }
			set { this._comment = value; }
		}

		public override string ObjectType
		{
			get { return "Sequence"; }
		}

		[Browsable(true)]
		public long OID
		{
			get { return this.ObjectId; }
		}

		/// <summary>
		/// Overrides only the getter to add the Browsable attribute; the value still comes from the
		/// base class.
		/// </summary>
		[Browsable(true)]
		public override string SchemaName
		{
			get { return base.SchemaName; }
		}

		public override IDbObject CloneTo(IDbObject destinationObject)
		{
			PgSqlSequence clone = new PgSqlSequence(this.Container, this.Name, this.Owner, this.SchemaName,
				this.ConnectionSupport, this.ServerInformation);
			// Copies state with copyOwner false onto a new sequence built from the same identity
			// arguments.
			this.CopyTo(clone, false);
			return clone;
		}

		public override string GetPath(SchemaType schemaType)
		{
			return PgSqlSchema.GetSchemaLevelPath(this, GlossaryRes.Sequences, schemaType);
		}

		public override void InitializeFromReader(IDataReader reader)
		{
			base.InitializeFromReader(reader);
			// Expected columns by position: 0 id as Int32, 1 name, 2 schema, 3 comment.
			this.ObjectId = reader.GetInt32(0);
			this.Name = reader.GetString(1);
			this.SchemaName = reader.GetString(2);

			this.Comment = reader.GetString(3);
		}
	}
}
