/*
 * A table check constraint that carries an enabled flag and a collection of the columns it covers,
 * which is built on first access. Column rows are read through the owning table's column reader,
 * keyed by this constraint's ObjectId, which InitializeFromReader takes from the reader. Cloning
 * creates a new constraint under the destination table, then copies the flag and the column list
 * using the copy's owner. "Column" is the only schema info group, and CreateSchemaObjects accepts
 * no other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Data;

using Devart.DbForge;
using Devart.DbForge.Data;
using Devart.Shell;
using Devart.DbForge.PostgreSql;
using DependencyOrdering;

namespace Devart.DbForge.DbObjects.PostgreSql
{
	public class PgSqlCheckConstraint : DbCheckConstraint, IDbColumnsContainer, IContainerObject
	{
		/// <summary>
		/// Must match the group name tested in CreateSchemaObjects; any other group name reaches
		/// NotImplementedException there.
		/// </summary>
		private static readonly string[] schemaInfoGroups = new string[] { "Column" };

		/// <summary>
		/// A new constraint counts as enabled until something sets the flag.
		/// </summary>
		private bool enabled = true;

		public PgSqlCheckConstraint(IIocContainer container, string name, IDbTable table)
			: base(container, name, table)
		{
		}

		/// <summary>
		/// Starts with an empty name, which InitializeFromReader then replaces with the name read
		/// from the row.
		/// </summary>
		public PgSqlCheckConstraint(IIocContainer container, IDataReader reader, IDbTable table)
			: this(container, string.Empty, table)
		{
			InitializeFromReader(reader);
		}

		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value;  }
		}

		public override IDbObject CloneTo(IDbObject destinationObject)
		{
			// A nested object needs a destination table; the cast below also throws if the
			// destination is not an IDbTable.
			if (destinationObject == null)
				throw new ArgumentException("Destination object cannot be null for nested objects.");

			PgSqlCheckConstraint newObj = new PgSqlCheckConstraint(Container, this.Name, (IDbTable)destinationObject);
			CopyTo(newObj, false);
			return newObj;
		}

		public override void CopyTo(DbObject o, bool copyOwner)
		{
			base.CopyTo(o, copyOwner);

			// The target must be a PgSqlCheckConstraint, or this cast throws.
			PgSqlCheckConstraint checkConstrant = (PgSqlCheckConstraint)o;
			checkConstrant.Enabled = Enabled;
            // The copy's owner is passed in the role of a column container; the as-cast gives null
            // when that owner is not one.
            DbObject.CopyToColumns(columns, checkConstrant, checkConstrant.OwnerObject as IDbColumnsContainer);
		}

		public override string[] GetSchemaInfoGroups(IOptionGroup optionGroup)
		{
			return schemaInfoGroups;
		}

		public override void InitializeFromReader(IDataReader reader)
		{
			base.InitializeFromReader(reader);
			// Expected row layout: object id at ordinal 1, name at ordinal 2; ordinal 0 is not
			// read here.
			ObjectId = reader.GetInt32(1);
			Name = reader.GetString(2);
		}

		protected override void CreateSchemaObjects(SchemaObjectCreateParams createParams)
		{

			if (createParams.GroupName == "Column")
			{
				CreateColumns(createParams);
				// If the caller passed a separate list, its contents replace the live collection;
				// if it passed the collection itself, the rows are already in place. A collection
				// that was never created is left uncreated.
				if (columns != null && createParams.List != columns)
				{
					columns.Clear(true);
					columns.AddRange(createParams.List);
				}
			}
			else
				throw new NotImplementedException();
		}

		/// <summary>
		/// Builds the constraint-columns query from ObjectId and sends each row set through
		/// CreateSchemaObjects under the "Column" group.
		/// </summary>
		private void CreateColumns(System.Collections.IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			string sql = MetadataSql.GetConstraintColumnsQuery(ObjectId);
			ReadObjectsInfo(sql, command, reader => CreateSchemaObjects(reader, "Column", list, force, asyncOperation, true), asyncOperation);
		}

		private void CreateColumns(SchemaObjectCreateParams createParams)
		{
            // Delegates to the owning table's column reader, filtered by this constraint's
            // ObjectId; the owner must be an IDbTable.
            TableExtensions.ReadColumns((IDbTable)OwnerObject, createParams, ObjectId, null);
		}

		DbColumnCollection columns;

        [Browsable(false)]
		IDbColumnCollection IDbColumnsContainer.Columns
		{
			// Returns the backing field as it is, so it stays null until the public Columns getter
			// has run once.
			get { return columns; }
		}

        [Browsable(false)]
        public override IDbObjectCollection Columns
        {
            get
            {
                // Created lazily, with the owner as its container and CreateColumns as the loader.
                if (columns == null)
					columns = new DbColumnCollection(OwnerObject as IContainerObject, CreateColumns);

                return columns;
            }
        }

        #region IContainerObject Members
        /// <summary>
        /// Goes through the Columns getter, so this call creates the collection if it does not
        /// exist yet.
        /// </summary>
        public void CreateChildren(System.Collections.IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
			((IContainerObject)Columns).CreateChildren(list, command, force, schemaType, asyncOperation);
        }

        public void ClearChildren()
        {
            // The null check avoids creating the collection only to clear it.
            if (columns != null)
                columns.ClearChildren();
        }

        public void InsertChild(int index, object child)
        {
        }
        #endregion

    }
}
